/*
 * Plays three splash screens in a fixed order and then loads the UI scene. Start caps the screen
 * height at 1024, waits one second, then chains the screens: each In completes into OnWait, which
 * holds for WAIT_SECONDS before calling the matching Out. Each Out, on completion, starts the next
 * screen's In, and the last one starts MoveUIScene. currentScreen and currentStatus track progress
 * so that OnClick can end the wait early, but only on the last splash.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Events;

public class SplashManager : MonoBehaviour
{
	public enum Splash
	{
		SplashTalvato = 0,
		SplashSea   = 1,
		SplashCriware = 2,
	}
	public enum Status
	{
		In,
		Wait,
		Out,
	}

	[SerializeField]
	ScreenBase SplashTalvato;
	[SerializeField]
	ScreenBase SplashSea;
	[SerializeField]
	ScreenBase SplashCriware;

	ScreenBase currentScreen;
	Status     currentStatus;

	const float WAIT_SECONDS = 2.0f;
	float wait;


	// Use this for initialization
	IEnumerator Start ()
	{

		// 解像度の改変
		// 横がデカいときは 解像度を下げます
		float screenRate = 1024.0f / Screen.height;
		if( screenRate > 1f ){
			screenRate = 1.0f;
		}
		int width  = (int)( Screen.width * screenRate )  ;
		int height = (int)( Screen.height * screenRate ) ;
		Screen.SetResolution(width , height, true, 25);


		yield return new WaitForSeconds(1.0f);

		InSplashTalvato();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if( currentStatus == Status.Wait && wait > 0.0f )
		{
			wait -= Time.deltaTime;
		}
	}

	void InSplashTalvato()
	{
		currentScreen = SplashTalvato;
		currentStatus = Status.In;

		SplashTalvato.Init();
		SplashTalvato.In(() => OnWait(OutSplashTalvato) );
	}
	void OutSplashTalvato()
	{
		currentStatus = Status.Out;
		SplashTalvato.Out( InSplashSea );
	}

	void InSplashSea()
	{
		currentScreen = SplashSea;
		currentStatus = Status.In;

		SplashSea.Init();
		SplashSea.In(() => OnWait(OutSplashSea) );
	}
	void OutSplashSea()
	{
		currentStatus = Status.Out;
		SplashSea.Out( InSplashCriware );
	}

	void InSplashCriware()
	{
		currentScreen = SplashCriware;
		currentStatus = Status.In;

		SplashCriware.Init();
		SplashCriware.In(() => OnWait(OutSplashCriware) );
	}
	void OutSplashCriware()
	{
		currentStatus = Status.Out;
		SplashCriware.Out( MoveUIScene );
	}

	void OnWait( UnityAction nextAction )
	{
		currentStatus = Status.Wait;
		wait = WAIT_SECONDS;

		StartCoroutine(OnWaitCoroutine(nextAction));
	}

	IEnumerator OnWaitCoroutine( UnityAction nextAction )
	{
		// Update lowers wait only while the status is Wait, and OnClick can set it to 0; either
		// way the next action runs on the frame after wait reaches zero or below.
		while( wait > 0 )
		{
			yield return null;
		}

		if( nextAction != null )
		{
			nextAction();
		}
	}

	public void OnClick()
	{
		if( currentScreen == SplashCriware && currentStatus == Status.Wait )
		{
			wait = 0;
		}
	}

	void MoveUIScene()
	{
		// The scene loads asynchronously when HasProLicense is true and synchronously otherwise.
		if( Application.HasProLicense() )
		{
			Application.LoadLevelAsync("UI");
		}
		else
		{
			Application.LoadLevel("UI");
		}
	}
}
