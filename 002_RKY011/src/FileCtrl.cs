/*
 * Saves and restores the game's state as BinaryFormatter streams in files under
 * Application.persistentDataPath, reading and writing static fields on UiStatus. There are three
 * kinds of file: game data chosen by a type index, the app setting, and a score list. Game-data
 * and app-setting files begin with an int version followed by objects in a fixed order, and each
 * loader must deserialize in exactly that order. Start loads the app setting. Most methods catch
 * every exception and report it as false or zeroed data instead of throwing.
 */
using UnityEngine;
using System;							//DateTime
using System.IO;						//File
using System.Runtime.Serialization.Formatters.Binary;	//BinaryFormatter

public class FileCtrl : MonoBehaviour
{
	/// <summary>
	/// Last write time and length in bytes of a game-data file, as returned by getFileInfo.
	/// </summary>
	public struct FileInfo
	{
		public DateTime dateTime;
		public long size;
	}
	/// <summary>
	/// Written right after the version so getDataInfo can show balls and hits without reading the
	/// whole state.
	/// </summary>
	[System.Serializable]
	public struct DataInfo
	{
		public int haveBalls;
		public int hitsCount;
	}

	/// <summary>
	/// Loaders read past this number only when the stored value is at least this constant; a lower
	/// value leaves UiStatus untouched, yet the load still reports success.
	/// </summary>
	const int fileVersion = 1;//ファイルのバージョン
	string appSettingFileName = "/pumjAppSeeting.bin";
	string myScoreFileName = "/pumjMyScoreData.bin";
	/// <summary>
	/// Indexed by the type argument, so only 0 and 1 are valid; any other value throws in
	/// checkSaveData and getFileInfo and gives the failure result in the other methods.
	/// </summary>
	string[] fileName = new string[] { @"/pumjNormalData.bin", "/pumjTrainingData.bin" };

	void Start()
	{
		// After this call UiStatus.appSetting holds either the saved value or a fresh one with
		// playCount 0.
		loadAppSetting();
	}

	void Update()
	{
	}

	public bool checkSaveData(int type)
	{
		string path = Application.persistentDataPath + fileName[type];
		return System.IO.File.Exists(path);
	}

	public long checkFreeSpace()
	{
		try
		{
			// Asks Android's StatFs about the data directory; on other platforms or on any Java
			// failure the catch returns -1, so a negative result means unknown.
			AndroidJavaObject statfs = new AndroidJavaObject("android.os.StatFs", Application.persistentDataPath);
            int availableBlocks = statfs.Call<int>("getAvailableBlocks");
            int blockSize = statfs.Call<int>("getBlockSize");
            // Casting before multiplying keeps the product in 64 bits, e.g. 1,000,000 blocks ×
            // 4096 bytes = 4,096,000,000, which exceeds int.
            long freeSpace = (long)availableBlocks * blockSize;
            return freeSpace;
		}
		catch
		{
			return -1;
		}
	}

	/// <summary>
	/// Call checkSaveData first, because FileInfo.Length throws for a missing file and nothing here
	/// catches it.
	/// </summary>
	public FileInfo getFileInfo(int type)
	{
		FileInfo info = new FileInfo();
		string path = Application.persistentDataPath + fileName[type];
		info.dateTime = System.IO.File.GetLastWriteTime(path);
		System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
		info.size = fileInfo.Length;
        return info;
	}

	/// <summary>
	/// Reads only the version and the DataInfo header; returns zeros when the file is missing or
	/// unreadable, or when its version is lower than fileVersion.
	/// </summary>
	public DataInfo getDataInfo(int type)
	{
		DataInfo info = new DataInfo();
		try
		{
			string path = Application.persistentDataPath + fileName[type];
			FileStream fs1 = new FileStream( path, FileMode.Open, FileAccess.Read );
			try
			{
				BinaryFormatter f1 = new BinaryFormatter();
				int dataVerson = (int)f1.Deserialize(fs1);
				if(dataVerson >= fileVersion)
				{
					info = (DataInfo)f1.Deserialize(fs1);
				}
				fs1.Close();
				return info;
			}
			catch
			{//保存出来ないことがあるのでその時はクローズ
				fs1.Close();
				info.haveBalls = 0;
				info.hitsCount = 0;
				return info;
			}
		}
		catch
		{
			info.haveBalls = 0;
			info.hitsCount = 0;
			return info;
		}
	}

	public bool saveData(int type)
	{
		// The snapshot copies are refreshed only while the simulator is not in action; otherwise
		// the existing copies are written as they stand.
		if(!UiStatus.simulator.inAction)UiStatus.UpdateSnapshot();
		try
		{
			string path = Application.persistentDataPath + fileName[type];
			FileStream fs1 = new FileStream( path, FileMode.Create, FileAccess.Write );
			try
			{
				BinaryFormatter f1 = new BinaryFormatter();
				f1.Serialize(fs1,fileVersion);//ファイルのバージョンを記録しておく
				DataInfo dataInfo;
				// Balls held = bought - used + won, e.g. 250 - 1000 + 900 = 150.
				dataInfo.haveBalls = UiStatus.balancePaymentCopy.buyBalls - UiStatus.balancePaymentCopy.usedBalls + UiStatus.balancePaymentCopy.getBalls;
				dataInfo.hitsCount = UiStatus.basisDataCopy.normalHits + UiStatus.basisDataCopy.hiProbHits;
				f1.Serialize(fs1,dataInfo);//データ情報を記録しておく
				
				// The order of these Serialize calls is the file layout, and loadData reads the
				// same sequence, so any change must be made on both sides.
				f1.Serialize(fs1,UiStatus.settingData);
				f1.Serialize(fs1,UiStatus.basisDataCopy);
				f1.Serialize(fs1,UiStatus.balancePaymentCopy);
				
				// The number of entries comes from HISTORY_N and BALANCE_ARRAY_N, and loadData
				// reads back the same counts, so files written with other counts no longer line
				// up.
				for(int i=0;i<UiStatus.HISTORY_N;i++)
				{
					f1.Serialize(fs1,UiStatus.historyCopy[i]);
				}
				
				for(int i=0;i<UiStatus.BALANCE_ARRAY_N;i++)
				{
					f1.Serialize(fs1,UiStatus.balanceArrayCopy[i]);
				}
				f1.Serialize(fs1,UiStatus.gameStatusCopy);
				
				fs1.Close();
				return true;
			}
			catch
			{//保存出来ないことがあるのでその時はクローズ
				fs1.Close();
				return false;
			}
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Fills the live UiStatus fields, not the copies, and then mirrors them into the snapshot; if
	/// reading fails partway, fields already assigned keep their new values.
	/// </summary>
	public bool loadData(int type)
	{
		try
		{
			string path = Application.persistentDataPath + fileName[type];
			FileStream fs1 = new FileStream( path, FileMode.Open, FileAccess.Read );
			try
			{
				BinaryFormatter f1 = new BinaryFormatter();
				int dataVerson = (int)f1.Deserialize(fs1);
				if(dataVerson >= fileVersion)
				{
					// Read only to move the stream past the header; the live values are rebuilt
					// from the full state that follows.
					DataInfo dataInfo = (DataInfo)f1.Deserialize(fs1);
						
					UiStatus.settingData = (UiStatus.SettingData)f1.Deserialize(fs1);
					UiStatus.basisData = (UiStatus.BasisData)f1.Deserialize(fs1);
					UiStatus.balancePayment = (UiStatus.BalancePayment)f1.Deserialize(fs1);
	
					for(int i=0;i<UiStatus.HISTORY_N;i++)
					{
						UiStatus.history[i] = (UiStatus.History)f1.Deserialize(fs1);
					}
	
					for(int i=0;i<UiStatus.BALANCE_ARRAY_N;i++)
					{
						UiStatus.balanceArray[i] = (UiStatus.BalanceArray)f1.Deserialize(fs1);
					}

					UiStatus.gameStatus = (UiStatus.GameStatus)f1.Deserialize(fs1);
					UiStatus.UpdateSnapshot();//データをスナップショットにコピーする
				}
				fs1.Close();
				// The type 0 file is used up once it has been read, while a type 1 file stays on
				// disk.
				if(type == 0)File.Delete(path);//セットが完了したら通常記録は消す
				return true;
			}
			catch
			{//保存出来ないことがあるのでその時はクローズ
				fs1.Close();
				return false;
			}
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Any exception, including one from a bad type index, is ignored.
	/// </summary>
	public void deleteData(int type)
	{
		try
		{
			string path = Application.persistentDataPath + fileName[type];
			File.Delete(path);
		}
		catch
		{
		}
	}

	/// <summary>
	/// FileMode.Create truncates an existing file, so a failed write can leave it shorter than
	/// before.
	/// </summary>
	public bool saveAppSetting()
	{
		bool result=false;
		try
		{
			string path = Application.persistentDataPath + appSettingFileName;
			FileStream fs1 = new FileStream( path, FileMode.Create, FileAccess.Write );
			try
			{
				BinaryFormatter f1 = new BinaryFormatter();
				f1.Serialize(fs1,fileVersion);//ファイルのバージョンを記録しておく
				f1.Serialize(fs1,UiStatus.appSetting);
				fs1.Close();
				result = true;
			}
			catch
			{//保存出来ないことがあるのでその時はクローズ
				fs1.Close();
				result = false;
			}
		}
		catch
		{
			result = false;;
		}
		return result;
	}

	public bool loadAppSetting()
	{
		bool result=false;
		try
		{
			string path = Application.persistentDataPath + appSettingFileName;
			FileStream fs1 = new FileStream( path, FileMode.Open, FileAccess.Read );
			try
			{
				BinaryFormatter f1 = new BinaryFormatter();
				int dataVerson = (int)f1.Deserialize(fs1);
				if(dataVerson >= fileVersion)
				{
					UiStatus.appSetting = (UiStatus.AppSetting)f1.Deserialize(fs1);
				}
				fs1.Close();
				result = true;
			}
			catch
			{//保存出来ないことがあるのでその時はクローズ
				fs1.Close();
				result = false;
			}
		}
		catch
		{
			result = false;;
		}
		// A missing file, as on first launch, counts as a failure and resets the setting.
		if(!result)
		{
			UiStatus.appSetting = new UiStatus.AppSetting();
			UiStatus.appSetting.playCount = 0;
		}
		return result;
	}

	public void deleteAppSetting()
	{
		try
		{
			string path = Application.persistentDataPath + appSettingFileName;
			File.Delete(path);
		}
		catch
		{
		}
	}

	/// <summary>
	/// Shifts UiStatus.myScore down one slot, stamps slot 0 with local time and the arguments, then
	/// writes MYSCORE_N entries; the in-memory shift happens only after the file opens and stays
	/// even if serializing fails.
	/// </summary>
	public bool saveMyScore(int in_balls, int in_hitsCount)
	{
		try
		{
			string path = Application.persistentDataPath + myScoreFileName;
			FileStream fs1 = new FileStream( path, FileMode.Create, FileAccess.Write );
			try
			{
				BinaryFormatter f1 = new BinaryFormatter();
				// Slot 98 moves to 99, down to slot 0 moving to 1, so the old slot 99 is dropped
				// and slot 0 is free.
				for(int i=99;i>0;i--)
				{
					UiStatus.myScore[i] = UiStatus.myScore[i-1];
				}
				UiStatus.myScore[0].dateTime = System.DateTime.Now;
				UiStatus.myScore[0].haveBalls = in_balls;
				UiStatus.myScore[0].hitsCount = in_hitsCount;
				for(int i=0;i<UiStatus.MYSCORE_N;i++)
				{
					f1.Serialize(fs1,UiStatus.myScore[i]);
				}
				fs1.Close();
				return true;
			}
			catch
			{//保存出来ないことがあるのでその時はクローズ
				fs1.Close();
				return false;
			}
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Reads MYSCORE_N entries in order; a failure partway leaves the earlier slots replaced.
	/// </summary>
	public bool loadMyScore()
	{
		try
		{
			string path = Application.persistentDataPath + myScoreFileName;
			FileStream fs1 = new FileStream( path, FileMode.Open, FileAccess.Read );
			try
			{
				BinaryFormatter f1 = new BinaryFormatter();
				for(int i=0;i<UiStatus.MYSCORE_N;i++)
				{
					UiStatus.myScore[i] = (UiStatus.MyScore)f1.Deserialize(fs1);
				}
				fs1.Close();
				return true;
			}
			catch
			{//保存出来ないことがあるのでその時はクローズ
				fs1.Close();
				return false;
			}
		}
		catch
		{
			return false;
		}
	}

	public void deleteMyScore()
	{
		try
		{
			string path = Application.persistentDataPath + myScoreFileName;
			File.Delete(path);
		}
		catch
		{
		}
	}

	/// <summary>
	/// Writes the same file and the same myScore list as saveMyScore, so the output of either one
	/// replaces the other's.
	/// </summary>
	public bool saveMyMissons(int in_balls, int in_hitsCount)
	{
		try
		{
			string path = Application.persistentDataPath + myScoreFileName;
			FileStream fs1 = new FileStream( path, FileMode.Create, FileAccess.Write );
			try
			{
				BinaryFormatter f1 = new BinaryFormatter();
				for(int i=99;i>0;i--)
				{
					UiStatus.myScore[i] = UiStatus.myScore[i-1];
				}
				UiStatus.myScore[0].dateTime = System.DateTime.Now;
				UiStatus.myScore[0].haveBalls = in_balls;
				UiStatus.myScore[0].hitsCount = in_hitsCount;
				for(int i=0;i<UiStatus.MYSCORE_N;i++)
				{
					f1.Serialize(fs1,UiStatus.myScore[i]);
				}
				fs1.Close();
				return true;
			}
			catch
			{//保存出来ないことがあるのでその時はクローズ
				fs1.Close();
				return false;
			}
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Reads myScoreFileName into UiStatus.myScore, the same as loadMyScore.
	/// </summary>
	public bool loadMyMissons()
	{
		try
		{
			string path = Application.persistentDataPath + myScoreFileName;
			FileStream fs1 = new FileStream( path, FileMode.Open, FileAccess.Read );
			try
			{
				BinaryFormatter f1 = new BinaryFormatter();
				for(int i=0;i<UiStatus.MYSCORE_N;i++)
				{
					UiStatus.myScore[i] = (UiStatus.MyScore)f1.Deserialize(fs1);
				}
				fs1.Close();
				return true;
			}
			catch
			{//保存出来ないことがあるのでその時はクローズ
				fs1.Close();
				return false;
			}
		}
		catch
		{
			return false;
		}
	}
}
