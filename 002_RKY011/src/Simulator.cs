/*
 * Drives the simulator screen's heads-up display. OnEnable caches Image, Slider and GameObject
 * references by hierarchy path, restores button and gauge state from UiStatus.simulator, and draws
 * everything. Callers report events through SetBalls, SetHitsCount, SetGameCount and the money and
 * payout setters. These write into the shared UiStatus state, and most then call setSceneDraw,
 * which renders counts as digit sprites. Update blinks the lend and power-gauge messages and
 * counts down the lend animation. OnEnable must run before any draw or toggle method, because
 * every cached reference is null until then.
 */
using UnityEngine;
using UnityEngine.UI;

public class Simulator : MonoBehaviour {
	/// <summary>
	/// Update switches blink frames every FPS / 3 = 16 frames (integer division); for example,
	/// tapAnimCount 32 gives sprite_idx 2, which is even and so selects sprite 0.
	/// </summary>
	public const int FPS = 50;
	/// <summary>
	/// Any value other than none indexes messageSprite at value - 1, so hispeed, wait and skip map
	/// to sprites 0, 1 and 2.
	/// </summary>
	public enum Message
	{
		none		=0,
		hispeed		=1,
		wait		=2,
		skip		=3,
	}

	public Button menuButton;	// メニューボタン？
	public Button zoomButton;	// ズームボタン？
	public Button lendButton;	// 貸し出しレートボタン？
	public Button talvatoButton;	// ゲーム開始ボタン？
	public Button stoputton;	// ストップボタン？

	// 数字スプライト登録
	public	Sprite[]		snumSprite						= new Sprite[10];
	/// <summary>
	/// lnumSprite supplies the two-digit hit and streak counters, and snumSprite the seven- and
	/// four-digit ones; each array is indexed by a digit 0 to 9.
	/// </summary>
	public	Sprite[]		lnumSprite						= new Sprite[10];
	/// <summary>
	/// Indexed by UiStatus.settingData.lendRate, so there must be one sprite per possible lend
	/// rate.
	/// </summary>
	public	Sprite[]		lendSprite						= new Sprite[4];
	public	Sprite[]		stopButtonSprite				= new Sprite[2];

	/// <summary>
	/// Indexed by the mode given to setGameButtonMode and by UiStatus.simulator.talvatoButton;
	/// element 2 is also used as the disabled sprite.
	/// </summary>
	public	Sprite[]		gameButtonTexture				= new Sprite[6];
	public	Sprite[]		gameButtonPressedTexture			= new Sprite[2];
	public	Sprite[]		messageSprite					= new Sprite[3];

	public	Sprite[]		lendMessageSprite				= new Sprite[2];
	public	Sprite[]		powergaugeMessageSprite			= new Sprite[2];

	
	// 保有玉数表示スプライト
	private	Image[]			haveBallsImg 					= new Image[7];

	/// <summary>
	/// Index 0 holds the ones digit and index 1 the tens digit, and the tens image is hidden when
	/// it would be zero.
	/// </summary>
	private	Image[]			hitsImg 						= new Image[2];
	private	Image[]			contImg 						= new Image[2];
	private	Image[]			probabilityImg					= new Image[4];
	private	Image[]			rotImg							= new Image[4];
	private	Image[]			cumulativeImg					= new Image[4];
	private	Image			stopButtonImg					;
	private	Image			gameButtonImg					;

	private	GameObject		messageObj						;
	private	Image			messageImg						;

	private	GameObject		lendAnimObj						;
	/// <summary>
	/// Number of remaining Update calls before the lend animation object is hidden; zero means it
	/// is not counting down.
	/// </summary>
	private	int				lendAnimCount					;

	private	GameObject		lendMessageObj					;
	private	Image			lendMessageImg					;
	private	GameObject		powergaugeMessageObj			;
	private	Image			powergaugeMessageImg			;
	private	int				tapAnimCount					;

	private Slider			powerGaugeSlider				;

	//-------------------------------------
	//操作可否の切り替え
	public void SetInteractivity( bool isInteractable )
	{
		// tglStopBtn flips the stop state on every call, whatever isInteractable is, so two calls
		// in a row leave the stop button where it started.
		menuButton.interactable       = isInteractable;
		zoomButton.interactable       = isInteractable;
		lendButton.interactable       = isInteractable;
		talvatoButton.interactable      = isInteractable;
		stoputton.interactable        = isInteractable;
		powerGaugeSlider.interactable = isInteractable;
		tglStopBtn();
	}

	void Update()
	{
		// While paused, both blinking messages are deactivated and stay off afterwards until
		// showLendMessage or showPowerGaugeMessage turns them on again; the counters do not
		// advance.
		if (Util.IsPaused())
		{
			lendMessageObj.SetActive(false);
			powergaugeMessageObj.SetActive(false);
			return;
		}

		tapAnimCount++;
		int	sprite_idx = tapAnimCount / (FPS / 3);

		if (lendMessageObj.activeSelf)
		{
			lendMessageImg.sprite = lendMessageSprite[(sprite_idx % 2)];
		}

		if (powergaugeMessageObj.activeSelf)
		{
			powergaugeMessageImg.sprite = powergaugeMessageSprite[(sprite_idx % 2)];
		}

		// showLendAnim sets 120, so the animation stays visible for 120 unpaused Update calls.
		if (0 < lendAnimCount)
		{
			lendAnimCount--;
			if (lendAnimCount <= 0)
			{
				lendAnimObj.SetActive(false);
			}
		}
	}

	void OnEnable() {
		//保有玉数:draw
		string	image_path;
		// Images RawImage1 to RawImage7 map to indices 0 to 6, and setSceneDraw writes the ones
		// digit to index 0, so RawImage1 is the lowest digit.
		for ( int i = 0; i < 7; i++ ){
			image_path = "TopPanel/PanelHavBalls/RawImage" + (i + 1);
			haveBallsImg[i] = transform.Find( image_path ).GetComponent<Image>();
		}

		hitsImg[0] = transform.Find( "TopPanel/PanelHits/RawImage1" ).GetComponent<Image>();
		hitsImg[1] = transform.Find( "TopPanel/PanelHits/RawImage2" ).GetComponent<Image>();

		contImg[0] = transform.Find( "TopPanel/PanelContinue/RawImage1" ).GetComponent<Image>();
		contImg[1] = transform.Find( "TopPanel/PanelContinue/RawImage2" ).GetComponent<Image>();

		//カード:draw
		for ( int i = 0; i < 4; i++ ){
			image_path = "TopPanel/PanelProbability/RawImage" + (i + 1);
			probabilityImg[i] = transform.Find( image_path ).GetComponent<Image>();
		}
		for ( int i = 0; i < 4; i++ ){
			image_path = "TopPanel/PanelRot/RawImage" + (i + 1);
			rotImg[i] = transform.Find( image_path ).GetComponent<Image>();
		}
		//進捗率:draw
		for ( int i = 0; i < 4; i++ ){
			image_path = "TopPanel/PanelCumulative/RawImage" + (i + 1);
			cumulativeImg[i] = transform.Find( image_path ).GetComponent<Image>();
		}

		// ストップボタン
		stopButtonImg     = transform.Find("BottomPanel/ButtonStop").GetComponent<Image>();
		gameButtonImg     = transform.Find("BottomPanel/ButtonTalvato").GetComponent<Image>();

		// お知らせメッセージ
		messageObj	= transform.FindChild("ImageMessage").gameObject;
		messageImg	= messageObj.transform.GetChild(0).GetComponent<Image>();

		//貸玉演出
		lendAnimObj = transform.Find("BottomPanel").transform.FindChild("ImageLendAnim").gameObject;

		//貸玉お知らせ
		lendMessageObj	= transform.Find("BottomPanel/ImageLend").transform.FindChild("RawImage").gameObject;
		lendMessageImg	= lendMessageObj.GetComponent<Image>();
		powergaugeMessageObj	= transform.Find("BottomPanel").transform.FindChild("RawImage").gameObject;
		powergaugeMessageImg	= powergaugeMessageObj.GetComponent<Image>();

		// パワーゲージスライダー
		powerGaugeSlider = transform.Find("BottomPanel/ImagePower/Slider").GetComponent<Slider>();


		//画像初期化
		GameObject	obj = transform.Find("BottomPanel/ImageLend").gameObject;
		// The lend panel is shown only when UiStatus.playMode is 1.
		obj.SetActive(UiStatus.playMode == 1);

		// These run after all references are cached, because each one dereferences the cached
		// images and slider.
		setSemilatorState();
		setMessage( Message.none );
		setSceneDraw();
	}


	//---------------------------------------------------------------------------------
	//ゲーム回数の更新
	public void SetGameCount( int normalGames, int shortGames, int hiprobGames ){
		//以下draw
		//シーンのセットドロー
		setSceneDraw();
	}

	//---------------------------------------------------------------------------------
	//持ち玉数、消費玉数、増加玉数
	public void SetBalls( int buyBalls, int usedBalls, int getBalls ){
		// Only positive values overwrite the stored counts; zero or negative arguments leave the
		// previous value, so this method cannot reset a count to zero.
		if ( 0 < buyBalls ){
			UiStatus.balancePayment.buyBalls = buyBalls;
		}
		if ( 0 < usedBalls ){
			UiStatus.balancePayment.usedBalls = usedBalls;
		}
		if ( 0 < getBalls ){
			UiStatus.balancePayment.getBalls = getBalls;
		}
		//以下draw
		//シーンのセットドロー
		setSceneDraw();
	}

	//---------------------------------------------------------------------------------
	/**
	 * 引数で渡された値を　随時スライスしていく
	 */
	public void SetHitsCount( bool round, bool hiProb, int zugara ){
		// Shifts a 20-entry history down by one, dropping the entry at index 19 and freeing index
		// 0 for the newest hit.
		for( int i = 19; 0 < i; i-- ){
			UiStatus.history[i] = UiStatus.history[i-1];
		}
		UiStatus.history[0].isLongHit   = round;
		UiStatus.history[0].hiProb      = hiProb;
		UiStatus.history[0].zugara      = zugara;
		UiStatus.history[0].rot         = UiStatus.gameStatus.hendoCount;
		UiStatus.history[0].continueHits= PlayerManager.instance.keizokuCount;
		if ( hiProb == true ){
			UiStatus.basisData.hiProbHits++;
		}else{
			UiStatus.basisData.normalHits++;
		}
		
		int hiProb2;
		// The balance-array entry type is 2 for a high-probability hit and 1 otherwise.
		if ( hiProb == true ){
			hiProb2 = 2;
		}
		else{
			hiProb2 = 1;
		}
		// Held balls, the same formula setSceneDraw displays; for example, buy 500, used 300 and
		// get 1000 give 1200.
		int balance = (
							  UiStatus.balancePayment.buyBalls 
							- UiStatus.balancePayment.usedBalls 
							+ UiStatus.balancePayment.getBalls );
		// Adds bought balls times the lend-rate table value to the net won balls times
		// exchangeRate / 10. For example, buy 500, table value 4, get 1000, used 300 and
		// exchangeRate 25 give 2000 + 700 * 2.5 = 3750; the cast truncates toward zero.
		int balance2 = (int)(	  UiStatus.balancePayment.buyBalls
							* UiStatus.lendRateTable[UiStatus.settingData.lendRate] 
							+ (UiStatus.balancePayment.getBalls - UiStatus.balancePayment.usedBalls) 
							* (UiStatus.settingData.exchangeRate / 10.0f) );
		// The held-ball count goes into the haveBalls slot and the rate-converted amount into the
		// balance slot.
		setBalanceArray( hiProb2, UiStatus.simulator.gameTime, balance, balance2 );

		setSceneDraw();
	}

	//---------------------------------------------------------------------------------
	//現金投入枚数retMoney
	public void SetUsedMoney( int usedMoney ){
		UiStatus.balancePayment.usedMonay = usedMoney;
	}

	//---------------------------------------------------------------------------------
	//現金投入枚数retMoney
	public void AddUsedMoney( int usedMoney ){
		UiStatus.balancePayment.usedMonay += usedMoney;
	}

	//---------------------------------------------------------------------------------
	/**
	 * 引数で渡された値を UiStatus.balancePayment に代入
	 */
	public void SetPayOut( int payOut ){
		UiStatus.balancePayment.payOut = payOut;
	}

	//---------------------------------------------------------------------------------
	public void AddPayOut( int payOut ){
		UiStatus.balancePayment.payOut += payOut;
	}

	//---------------------------------------------------------------------------------
	/**
	 * 引数で渡された値を UiStatus.simulator に代入
	 * inAction  : ゲーム動作中フラグ
	 */
	public void SetHendouState( bool inAction ){
		UiStatus.simulator.inAction = inAction;
	}

	public void setMessage( Message message )
	{
		if ( message == Message.none )
		{
			messageObj.SetActive( false );
		}
		else
		{
			// The enum value minus one selects the sprite, matching the three-element
			// messageSprite array.
			messageImg.sprite = messageSprite[(int)message-1];
			messageImg.GetComponent<RectTransform>().sizeDelta = new Vector2( messageSprite[(int)message-1].rect.width, messageSprite[(int)message-1].rect.height );
			messageImg.SetNativeSize();
			messageObj.SetActive( true );
		}
	}


	//---------------------------------------------------------------------------------
	public void setBalanceArray( int type, int time, int haveBalls, int balance )
	{
		// A slot with a negative type counts as free, and the first free slot is filled. When
		// every slot is taken, the entry is not stored.
		for ( int i = 0; i < UiStatus.BALANCE_ARRAY_N; i++ ){
			if ( UiStatus.balanceArray[i].type < 0 ){
				UiStatus.balanceArray[i].type      = type;
				UiStatus.balanceArray[i].time      = time;
				UiStatus.balanceArray[i].haveBalls = haveBalls;
				UiStatus.balanceArray[i].balance   = balance;
				break;
			}
		}
	}

	//-------------------------------------
	//ストップボタンの切り替え
	public void tglStopBtn(){
		UiStatus.simulator.stopButton = UiStatus.simulator.stopButton ? false : true;
		stopButtonImg.sprite = stopButtonSprite[UiStatus.simulator.stopButton ? 1 : 0];
	}
	//-------------------------------------
	//ボタンの変更
	public void setGameButtonMode( int mode ){
		gameButtonImg.sprite = gameButtonTexture[ mode ];
		// Mode 0 reuses its own sprite as the pressed sprite, and other modes use
		// gameButtonPressedTexture[1]. The disabled sprite is always gameButtonTexture[2], and the
		// mode is saved so setSemilatorState can restore it.
		if ( mode == 0 ){
			gameButtonImg.GetComponent<Button>().spriteState = new SpriteState{
				pressedSprite = gameButtonImg.sprite,
				disabledSprite = gameButtonTexture[2],
			};
		} else{
			gameButtonImg.GetComponent<Button>().spriteState = new SpriteState{
				pressedSprite = gameButtonPressedTexture[1],
				disabledSprite = gameButtonTexture[2],
			};
		}
		UiStatus.simulator.talvatoButton = mode;
	}

	//-------------------------------------
	//貸玉演出表示を行う
	public void showLendAnim(){
		lendAnimObj.SetActive(true);
		lendAnimCount = 120;
	}

	//-------------------------------------
	//貸玉メッセージを表示
	public void showLendMessage(bool state){
		lendMessageObj.SetActive(state);
	}
	//-------------------------------------
	//パワーゲージメッセージを表示
	public void showPowerGaugeMessage(bool state){
		powergaugeMessageObj.SetActive(state);
	}
	//-------------------------------------
	//パワーゲージの値を保存
	public void setPowerGaugeValue(){
		// Saved into UiStatus so setSemilatorState can put the slider back to this value the next
		// time the screen is enabled.
		UiStatus.simulator.powerGauge = powerGaugeSlider.value;
	}
	//-----------------------
	public void setSemilatorState(){
		//ストップボタン
		stopButtonImg.sprite = stopButtonSprite[UiStatus.simulator.stopButton ? 1 : 0];
		// パワーゲージスライダー
		powerGaugeSlider.value = UiStatus.simulator.powerGauge;
		// スキップボタンの状態
		gameButtonImg.sprite = gameButtonTexture[UiStatus.simulator.talvatoButton];
	}

	//---------------------------------------------------------------------------------
	public void setSceneDraw(){
		int		value, image_idx, i;


		//以下draw
		//保有玉数:draw
		value = UiStatus.balancePayment.buyBalls - UiStatus.balancePayment.usedBalls + UiStatus.balancePayment.getBalls;
		// Clamped to what seven digit images can show; a negative balance is drawn as 0.
		value = Mathf.Clamp( value, 0, 9999999);
		
		
		// Writes digits from lowest to highest and stops after the highest nonzero digit. For
		// example, 1205 fills indices 0 to 3 with 5, 0, 2, 1 and breaks with i = 3; the next loop
		// starts at i + 1 and hides indices 4 to 6. A value of 0 shows a single 0.
		for ( i = 0; i < 7; i++ ){
			image_idx = value % 10;
			value     = value / 10;
			haveBallsImg[i].sprite    = snumSprite[image_idx];
			haveBallsImg[i].enabled   = true;
			if ( value <= 0 ){
				break;
			}
		}
		for ( i = i + 1; i < 7; i++ ){
			haveBallsImg[i].enabled   = false;
		}

		//大当り回数の更新
		value = UiStatus.basisData.normalHits + UiStatus.basisData.hiProbHits;
		// Capped at 99 for two digit images; for example, 7 shows only the ones digit, because the
		// tens image is hidden when its digit is 0.
		value = Mathf.Min( value, 99);


		image_idx = value % 10;
		value     = value / 10 % 10;
		
		hitsImg[0].sprite = lnumSprite[image_idx];
		if ( 0 < value ){
			hitsImg[1].sprite = lnumSprite[value];
			hitsImg[1].enabled = true;
		} else{
			hitsImg[1].enabled = false;
		}

		//連続回数の更新
		value = UiStatus.basisData.continueHits;
		value = Mathf.Min( value, 99);


		image_idx = value % 10;
		value     = value / 10 % 10;
		
		contImg[0].sprite = lnumSprite[image_idx];
		if ( 0 < value ){
			contImg[1].sprite = lnumSprite[value];
			contImg[1].enabled = true;
		} else{
			contImg[1].enabled = false;
		}


		//確率の更新
		image_idx = UiStatus.basisData.normalHits + UiStatus.basisData.hiProbHits;
		// The probability shown is total games divided by total hits, using integer division; for
		// example, 1000 games and 3 hits show 333. With no hits it shows 0 instead of dividing by
		// zero.
		if ( 0 < image_idx )
		{
			value = ( UiStatus.basisData.normalGames
					+ UiStatus.basisData.shortGames
					+ UiStatus.basisData.hiProbGames ) 
					/ image_idx;
			value = Mathf.Min( value, 9999);
		} else{
			value = 0;
		}
		
		for ( i = 0; i < 4; i++ ){
			image_idx = value % 10;
			value     = value / 10;
			probabilityImg[i].sprite  = snumSprite[image_idx];
			probabilityImg[i].enabled = true;
			if ( value <= 0 ){
				break;
			}
		}
		for ( i = i + 1; i < 4; i++ ){
			probabilityImg[i].enabled   = false;
		}
		
		//何連目の更新
		value = UiStatus.basisData.hendoCountThis;
		value = Mathf.Min(value, 9999 );
		for ( i = 0; i < 4; i++ ){
			image_idx = value % 10;
			value     = value / 10;
			rotImg[i].sprite        = snumSprite[image_idx];
			rotImg[i].enabled       = true;
			if ( value <= 0 ){
				break;
			}
		}
		for ( i = i + 1; i < 4; i++ ){
			rotImg[i].enabled       = false;
		}

		//累計の更新
		value  = UiStatus.basisData.normalGames 
			   + UiStatus.basisData.shortGames 
			   + UiStatus.basisData.hiProbGames;
		value  = Mathf.Min( value ,9999 );
		
		for ( i = 0; i < 4; i++ ){
			image_idx = value % 10;
			value     = value / 10;
			cumulativeImg[i].sprite   = snumSprite[image_idx];
			cumulativeImg[i].enabled  = true;
			if ( value <= 0 ){
				break;
			}
		}
		for ( i = i + 1; i < 4; i++ ){
			cumulativeImg[i].enabled  = false;
		}
		
		// The lend-rate image is looked up by path on every redraw rather than cached in OnEnable.
		Image ImageLend = transform.Find("TopPanel/ImageLendRate").GetComponent<Image>();
		ImageLend.sprite = lendSprite[UiStatus.settingData.lendRate];
	}
}
