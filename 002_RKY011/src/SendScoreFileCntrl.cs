/*
 * Stores a two-integer score record (held balls and hits) in a binary file under the persistent
 * data path and reads it back. SaveSendScore clamps both values and overwrites the file, then
 * passes the same clamped values to FileCtrl.saveMyScore even if the write failed. LoadSendScore
 * returns haveBalls -1 and hitsCount 0 when the file cannot be opened or holds fewer than eight
 * bytes, so callers can test haveBalls for -1.
 */
using UnityEngine;
using System.IO;
using System;

public class SendScoreFileCntrl : MonoBehaviour 
{
	[Serializable()]
	public struct SendDataInfo{
		public int haveBalls;
		public int hitsCount;
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//--------------------------------------------------------------
	public void SaveSendScore( int in_balls, int in_hitsCount )
	{
		// Caps are 9999999 balls and 999 hits; negative values pass through unchanged.
		if( in_balls > 9999999 )	in_balls = 9999999;
		if(	in_hitsCount > 999)		in_hitsCount = 999;

		string path = Application.persistentDataPath + "/pumjSendScoreData.bin";
		FileStream fs = new FileStream( path, FileMode.Create, FileAccess.Write );

		try
		{
			Debug.Log( fs.Name );

			BinaryWriter writer = new BinaryWriter( fs );
			SendDataInfo sendData;

			sendData.haveBalls = in_balls;
			sendData.hitsCount = in_hitsCount;

			// The file holds two little-endian 32-bit integers, eight bytes in this order, which
			// is the order LoadSendScore reads them back with ReadInt32.
			writer.Write( sendData.haveBalls );
			writer.Write( sendData.hitsCount );
			writer.Flush();

			Debug.Log( "savesuccess" );

			fs.Close();
		}
		catch
		{
			Debug.Log( "savefailed" );
			fs.Close();
		}

		FileCtrl fileCtrl = new FileCtrl();
		fileCtrl.saveMyScore( in_balls, in_hitsCount );
	}

	//--------------------------------------------------------------
	public SendDataInfo LoadSendScore()
	{
		SendDataInfo sendData;

		try
		{
			string path = Application.persistentDataPath + "/pumjSendScoreData.bin";
			FileStream fs = new FileStream( path, FileMode.Open, FileAccess.Read );

			try
			{
				BinaryReader reader = new BinaryReader( fs );

				sendData.haveBalls = reader.ReadInt32();
				sendData.hitsCount = reader.ReadInt32();
				
				fs.Close();

				return sendData;
			}
			catch
			{
				Debug.Log( "erro" );
				fs.Close();
				sendData.haveBalls = -1;
				sendData.hitsCount = 0;
				return sendData;
			}
		}
		catch
		{
			Debug.Log( "error" );
			sendData.haveBalls = -1;
			sendData.hitsCount = 0;
			return sendData;

		}
	}
	public void DeleteSendScore() 
	{
		string path = Application.persistentDataPath + "/pumjSendScoreData.bin";
		File.Delete (path);
	}
}
