// Stand-in for the MsgPack ObjectPacker library (objects to and from MessagePack bytes by their fields), written over the MessagePack package.
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using MessagePack;

namespace MsgPack
{
	/// <summary>
	/// Packs an object as a MessagePack map of its instance fields, public and private, from the
	/// type and all its base types (static and const fields are left out), keyed by field name (a
	/// name that a base type repeats is keyed "DeclaringType.name"). Values: nil for null; bool,
	/// integers, char, float, double and string as MessagePack scalars; an enum as its underlying
	/// integer; a one-dimensional array as a MessagePack array; an array of rank 2 or more as
	/// [[length of each dimension], [elements, last index fastest]]; any other type, class or
	/// struct, as a map in the same way. Where the declared type (field, element or Unpack's T)
	/// could hold another type (object, a base class, an interface: any type that is neither sealed
	/// nor a struct), the value goes as [full type name, value], so it comes back as its own type;
	/// the outermost object of Pack goes as its own type without a name. Unpack makes objects
	/// without running constructors or field initializers and sets just the fields in the map, so
	/// it gives back the fields that were packed. References shared between fields come back as
	/// copies, and a cycle cannot be packed.
	/// </summary>
	public class ObjectPacker
	{
		private const BindingFlags FieldFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		private static readonly ConcurrentDictionary<Type, KeyValuePair<string, FieldInfo>[]> fieldsByType = new ConcurrentDictionary<Type, KeyValuePair<string, FieldInfo>[]>();
		private static readonly ConcurrentDictionary<Type, Dictionary<string, FieldInfo>> fieldMaps = new ConcurrentDictionary<Type, Dictionary<string, FieldInfo>>();
		private static readonly ConcurrentDictionary<string, Type> typesByName = new ConcurrentDictionary<string, Type>();

		public byte[] Pack(object o)
		{
			ArrayBufferWriter<byte> buffer = new ArrayBufferWriter<byte>();
			MessagePackWriter writer = new MessagePackWriter(buffer);
			if (o == null)
			{
				writer.WriteNil();
			}
			else
			{
				Write(ref writer, o.GetType(), o, false);
			}
			writer.Flush();
			return buffer.WrittenSpan.ToArray();
		}

		public T Unpack<T>(byte[] buf)
		{
			MessagePackReader reader = new MessagePackReader(buf);
			return (T)Read(ref reader, typeof(T), false);
		}

		private static bool IsOpen(Type declared)
		{
			return !declared.IsValueType && !declared.IsSealed;
		}

		private static KeyValuePair<string, FieldInfo>[] Fields(Type type)
		{
			return fieldsByType.GetOrAdd(type, t =>
			{
				List<KeyValuePair<string, FieldInfo>> list = new List<KeyValuePair<string, FieldInfo>>();
				HashSet<string> used = new HashSet<string>();
				for (Type c = t; c != null && c != typeof(object); c = c.BaseType)
				{
					foreach (FieldInfo f in c.GetFields(FieldFlags))
					{
						string key = used.Add(f.Name) ? f.Name : c.Name + "." + f.Name;
						list.Add(new KeyValuePair<string, FieldInfo>(key, f));
					}
				}
				return list.ToArray();
			});
		}

		private static Type ResolveType(string name)
		{
			return typesByName.GetOrAdd(name, n =>
			{
				Type type = Type.GetType(n);
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					type = type ?? assembly.GetType(n);
				}
				if (type == null)
				{
					throw new FormatException("ObjectPacker: unknown type " + n);
				}
				return type;
			});
		}

		private void Write(ref MessagePackWriter w, Type declared, object value, bool named = true)
		{
			if (value == null)
			{
				w.WriteNil();
				return;
			}
			Type t = declared;
			if (named && IsOpen(declared))
			{
				t = value.GetType();
				w.WriteArrayHeader(2);
				w.Write(t.FullName);
			}
			t = Nullable.GetUnderlyingType(t) ?? t;
			if (t.IsEnum)
			{
				Type underlying = Enum.GetUnderlyingType(t);
				Write(ref w, underlying, Convert.ChangeType(value, underlying));
				return;
			}
			switch (Type.GetTypeCode(t))
			{
				case TypeCode.Boolean: w.Write((bool)value); return;
				case TypeCode.Char: w.Write((char)value); return;
				case TypeCode.SByte: w.Write((sbyte)value); return;
				case TypeCode.Byte: w.Write((byte)value); return;
				case TypeCode.Int16: w.Write((short)value); return;
				case TypeCode.UInt16: w.Write((ushort)value); return;
				case TypeCode.Int32: w.Write((int)value); return;
				case TypeCode.UInt32: w.Write((uint)value); return;
				case TypeCode.Int64: w.Write((long)value); return;
				case TypeCode.UInt64: w.Write((ulong)value); return;
				case TypeCode.Single: w.Write((float)value); return;
				case TypeCode.Double: w.Write((double)value); return;
				case TypeCode.String: w.Write((string)value); return;
			}
			if (t.IsArray)
			{
				Array array = (Array)value;
				Type element = t.GetElementType();
				if (!t.IsSZArray)
				{
					w.WriteArrayHeader(2);
					w.WriteArrayHeader(array.Rank);
					for (int d = 0; d < array.Rank; d++)
					{
						w.Write(array.GetLength(d));
					}
				}
				w.WriteArrayHeader(array.Length);
				foreach (object item in array)
				{
					Write(ref w, element, item);
				}
				return;
			}
			if (t.IsPointer || typeof(Delegate).IsAssignableFrom(t))
			{
				throw new NotSupportedException("ObjectPacker: cannot pack " + t.FullName);
			}
			KeyValuePair<string, FieldInfo>[] fields = Fields(t);
			w.WriteMapHeader(fields.Length);
			foreach (KeyValuePair<string, FieldInfo> field in fields)
			{
				w.Write(field.Key);
				Write(ref w, field.Value.FieldType, field.Value.GetValue(value));
			}
		}

		private object Read(ref MessagePackReader r, Type declared, bool named = true)
		{
			if (r.TryReadNil())
			{
				return null;
			}
			Type t = declared;
			if (named && IsOpen(declared))
			{
				if (r.ReadArrayHeader() != 2)
				{
					throw new FormatException("ObjectPacker: expected [type name, value] for " + declared.FullName);
				}
				t = ResolveType(r.ReadString());
				if (!declared.IsAssignableFrom(t))
				{
					throw new FormatException("ObjectPacker: " + t.FullName + " is not a " + declared.FullName);
				}
			}
			t = Nullable.GetUnderlyingType(t) ?? t;
			if (t.IsEnum)
			{
				return Enum.ToObject(t, Read(ref r, Enum.GetUnderlyingType(t)));
			}
			switch (Type.GetTypeCode(t))
			{
				case TypeCode.Boolean: return r.ReadBoolean();
				case TypeCode.Char: return r.ReadChar();
				case TypeCode.SByte: return r.ReadSByte();
				case TypeCode.Byte: return r.ReadByte();
				case TypeCode.Int16: return r.ReadInt16();
				case TypeCode.UInt16: return r.ReadUInt16();
				case TypeCode.Int32: return r.ReadInt32();
				case TypeCode.UInt32: return r.ReadUInt32();
				case TypeCode.Int64: return r.ReadInt64();
				case TypeCode.UInt64: return r.ReadUInt64();
				case TypeCode.Single: return r.ReadSingle();
				case TypeCode.Double: return r.ReadDouble();
				case TypeCode.String: return r.ReadString();
			}
			if (t.IsArray)
			{
				Type element = t.GetElementType();
				if (t.IsSZArray)
				{
					Array vector = Array.CreateInstance(element, r.ReadArrayHeader());
					for (int i = 0; i < vector.Length; i++)
					{
						vector.SetValue(Read(ref r, element), i);
					}
					return vector;
				}
				if (r.ReadArrayHeader() != 2 || r.ReadArrayHeader() != t.GetArrayRank())
				{
					throw new FormatException("ObjectPacker: expected [lengths, elements] for " + t.FullName);
				}
				int[] lengths = new int[t.GetArrayRank()];
				for (int d = 0; d < lengths.Length; d++)
				{
					lengths[d] = r.ReadInt32();
				}
				Array array = Array.CreateInstance(element, lengths);
				int count = r.ReadArrayHeader();
				int[] index = new int[lengths.Length];
				for (int k = 0; k < count; k++)
				{
					for (int d = lengths.Length - 1, rest = k; d >= 0; d--)
					{
						index[d] = rest % lengths[d];
						rest /= lengths[d];
					}
					array.SetValue(Read(ref r, element), index);
				}
				return array;
			}
			object obj = RuntimeHelpers.GetUninitializedObject(t);
			Dictionary<string, FieldInfo> map = fieldMaps.GetOrAdd(t, type =>
			{
				Dictionary<string, FieldInfo> byKey = new Dictionary<string, FieldInfo>();
				foreach (KeyValuePair<string, FieldInfo> field in Fields(type))
				{
					byKey.Add(field.Key, field.Value);
				}
				return byKey;
			});
			int entries = r.ReadMapHeader();
			for (int i = 0; i < entries; i++)
			{
				string key = r.ReadString();
				FieldInfo field;
				if (!map.TryGetValue(key, out field))
				{
					throw new FormatException("ObjectPacker: " + t.FullName + " has no field " + key);
				}
				field.SetValue(obj, Read(ref r, field.FieldType));
			}
			return obj;
		}
	}
}
