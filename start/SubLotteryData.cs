// Makes the sub-lottery's four data files (SubLotteryMapSerialize_*.bytes) that SubLotteryManager loads from Resources.
using System;
using System.IO;
using System.Reflection;
using SubLotteryMap;

public static class SubLotteryData
{
	/// <summary>
	/// Writes SubLotteryMapSerialize_1/_pre_1 (a SubLotteryIndex_Fnc) and _2/_pre_2 (a
	/// SubLotteryIndex) into resourcesDir, every rule field holding a new rule object as its class
	/// makes it, packed by MsgPack.ObjectPacker. A table that the class leaves null is written
	/// empty, so the rule finds no key row and draws nothing instead of failing on null.
	/// </summary>
	public static void Write(string resourcesDir)
	{
		MsgPack.ObjectPacker packer = new MsgPack.ObjectPacker();
		byte[] fnc = packer.Pack(WithRules(new SubLotteryIndex_Fnc()));
		byte[] index = packer.Pack(WithRules(new SubLotteryIndex()));
		File.WriteAllBytes(Path.Combine(resourcesDir, "SubLotteryMapSerialize_1.bytes"), fnc);
		File.WriteAllBytes(Path.Combine(resourcesDir, "SubLotteryMapSerialize_pre_1.bytes"), fnc);
		File.WriteAllBytes(Path.Combine(resourcesDir, "SubLotteryMapSerialize_2.bytes"), index);
		File.WriteAllBytes(Path.Combine(resourcesDir, "SubLotteryMapSerialize_pre_2.bytes"), index);
	}

	private static T WithRules<T>(T owner)
	{
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (!typeof(MasterClass).IsAssignableFrom(field.FieldType))
				continue;
			object rule = Activator.CreateInstance(field.FieldType);
			foreach (FieldInfo table in field.FieldType.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
			{
				if (table.FieldType.IsArray && table.GetValue(rule) == null)
					table.SetValue(rule, Array.CreateInstance(table.FieldType.GetElementType(), 0));
			}
			field.SetValue(owner, rule);
		}
		return owner;
	}
}
