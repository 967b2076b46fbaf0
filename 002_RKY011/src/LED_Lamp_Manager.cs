/*
 * Lays out the LED lamp sprites under this object and switches their add layers each frame. Start
 * sorts the children by name into W add lists and paired B add lists, and sets a sorting order on
 * a numbered range of W lamps. It then places each child at the coordinates listed in the
 * Entity_Lamp sheet loaded from Resources. Update checks each tracked add sprite's color, and a
 * gray color with equal channels counts as off.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using FensaZo;

public class LED_Lamp_Manager : MonoBehaviour
{
//引用エンティティー
	private Entity_Lamp entityLamp;
//リストID(特定の数値に買える時に全て変える時の処理)
	private List<GameObject> changeObjects;
	//W　の変数系
	[SerializeField]
	private List<GameObject> W_addGameObjects;
	private List<tk2dSprite> W_addSprite;
	
	//B　の変数系
	[SerializeField]
	private List<GameObject> B_addGameObjects;
	
	/// <summary>
	/// PairA and PairB are matched by index, so both must receive the same number of children in
	/// matching order.
	/// </summary>
	private List<GameObject> B_addGameObjectsPairA;
	private List<GameObject> B_addGameObjectsPairB;
	
	private List<tk2dSprite> B_addSprites;
	private List<tk2dSprite> B_addSpritesPairA;

	void Start () 
	{
		changeObjects = new List<GameObject>();
		// Assigning new lists here discards anything set in the inspector.
		W_addGameObjects = new List<GameObject>();
		W_addSprite = new List<tk2dSprite>();
		
		B_addGameObjects = new List<GameObject>();
		B_addGameObjectsPairA = new List<GameObject>();
		B_addGameObjectsPairB = new List<GameObject>();
		B_addSprites = new List<tk2dSprite>();
		
		B_addSpritesPairA = new List<tk2dSprite>();
		//エンティティーをロード
		entityLamp = Resources.Load("LEDLamp/Sheet1") as Entity_Lamp;
		foreach(Transform lamp in this.transform)
		{
			//Wの中身なら
			if(lamp.name.IndexOf("W") >= 0)
			{
				//Wが含まれていて、さらにaddが含まれていれば
				if(lamp.name.IndexOf("_add") >= 0)
				{
					W_addGameObjects.Add(lamp.gameObject);
					W_addSprite.Add(lamp.GetComponent<tk2dSprite>());
				}
				
				// Any name containing W takes this branch, and all other names are treated as B.
				// The parse needs three digits after the first character.
				int childNum = int.Parse(lamp.name.Substring(1, 3));
				//リストに記載されているIdに関しては暗さを調整できる仕組みにせず自動で加算するように　
				if(childNum >= 217 && childNum <= 268)
				{
					//違うIdなら
					if(childNum != 233 && childNum != 236 && childNum != 239 && childNum != 249 && childNum != 252 && childNum != 255)
					{
						lamp.GetComponent<tk2dSprite>().SortingOrder = 4;
					}
				}
			}
			//Bの中身なら
			else
			{
				//Aが含まれているなら
				if(lamp.name.IndexOf("A_add") >= 0)
				{
					B_addGameObjectsPairA.Add(lamp.gameObject);
					B_addSpritesPairA.Add(lamp.GetComponent<tk2dSprite>());
				}
				//Bが含まれているなら
				else if(lamp.name.IndexOf("B_add") >= 0)
				{
					B_addGameObjectsPairB.Add(lamp.gameObject);
				}
				//Bはあるもの、Add単体で入っているとき
				else if(lamp.name.IndexOf("_add") >= 0)
				{
					B_addGameObjects.Add(lamp.gameObject);
					B_addSprites.Add(lamp.GetComponent<tk2dSprite>());
				}
			}
			//wの中身を代入していく
			for(int i = 0; i < entityLamp.param.Count; i++)
			{
				// Every child, W or B, is matched by objectName. The first match sets its position
				// at z = -1.
				if(entityLamp.param[i].objectName == lamp.name)
				{
					Vector3 pos = new Vector3(entityLamp.param[i].x, entityLamp.param[i].y, -1);
					lamp.localPosition = pos;
					break;
				}
			}
		}
		//Bのひっついているやつなら
		foreach(Transform lamp in this.transform)
		{
			// There is no break here, so a name that matches several rows takes the last one.
			for(int i = 0; i < entityLamp.param.Count; i++)
			{
				if(lamp.name == entityLamp.param[i].A_addPng)
				{
					lamp.localPosition = new Vector3(entityLamp.param[i].AX, entityLamp.param[i].AY, -1); 
				}
				if(lamp.name == entityLamp.param[i].B_addPng)
				{
					lamp.localPosition = new Vector3(entityLamp.param[i].BX, entityLamp.param[i].BY, -1); 
				}
			}
		}
	}
	
	void Update () 
	{
		CheckB_addActive();
		CheckW_addActive();
	}
	/// <summary>
	/// ペアのアクティブ状態を更新するかをチェックして更新する
	/// </summary>
	void CheckB_addActive()
	{
		for(int i = 0; i < B_addSpritesPairA.Count; i++)
		{
			// A colored A sprite shows A and hides its paired B. A gray A sprite shows B instead.
			if(B_addSpritesPairA[i].color.r == B_addSpritesPairA[i].color.g
			&& B_addSpritesPairA[i].color.r == B_addSpritesPairA[i].color.b)
			{
				B_addGameObjectsPairA[i].SetActive(false);
				B_addGameObjectsPairB[i].SetActive(true);
			}
			else
			{
				B_addGameObjectsPairA[i].SetActive(true);
				B_addGameObjectsPairB[i].SetActive(false);
			}
		}
	}
	void CheckW_addActive()
	{
		for(int i = 0; i < W_addGameObjects.Count; i++)
		{
			// A W add sprite is shown only while its color is not gray.
			if(W_addSprite[i].color.r == W_addSprite[i].color.g
			&& W_addSprite[i].color.r == W_addSprite[i].color.b)
			{
				W_addGameObjects[i].SetActive(false);
			}
			else
			{
				W_addGameObjects[i].SetActive(true);
			}
		}
	}
	
}
