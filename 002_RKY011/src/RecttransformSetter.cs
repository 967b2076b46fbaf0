using UnityEngine;

public class RecttransformSetter : MonoBehaviour
{
	RectTransform _Recttransform;

	// Use this for initialization
	void Start()
	{
		_Recttransform = GetComponent<RectTransform> ();
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}

	/// <summary>
	/// Requires Start to have run first, since that is where the RectTransform is cached.
	/// </summary>
	public void SetZeroPos()
	{
		_Recttransform.anchoredPosition = new Vector2 (0f, 0f);
	}

	public void SetScale_One(){
		_Recttransform.localScale = new Vector3 (1f,1f,1f);
	}
}
