/*
 * Prepares the Android expansion file at launch so later scenes can load its files from the
 * persistent data path. Start checks a launch condition through SPWProc, then either loads
 * _NextSceneName when every entry in the files list already exists under the persistent data path,
 * or shows the dialog and starts DeployOBBToStreamingAssets. That coroutine reads each listed file
 * from the streaming assets path with WWW, writes it under the persistent data path, clears the
 * SPWExpansionsFile download flag and loads the next scene. When LoadObbFile finds no main OBB it
 * asks GooglePlayDownloader to fetch one, and Update polls the downloader state each frame to
 * drive the progress bar and the result dialog. The flags _IsFetching, _IsFinished and _IsSuccess
 * tie these steps together: Update polls only while fetching and not finished, and
 * PressResultButton copies files only after a completed download, otherwise it quits.
 */
using UnityEngine;
using System.Collections;
using System.IO;

/// <summary>
/// Must sit on the same GameObject as SPWProc and SPWExpansionsFile, because Start gets both with
/// GetComponent. The UI references are wired in the scene, and Start, Update, the button handlers
/// and the deploy coroutine all toggle the same dialog, progress panel and button groups. The files
/// list below drives the existence check, the clean-up and the copy, so a file only takes part in
/// deployment if it has an entry there.
/// </summary>
public class ObbLoadManager : MonoBehaviour
{
	/// <summary>
	/// Picks the header sprite and size that ChangeDialogHeader applies: CONFIRM is used for the
	/// completed-download and cancel messages, BOOT while files are being copied, and ERROR for
	/// every failure message in this class.
	/// </summary>
	private enum Header{
		CONFIRM,
		BOOT,
		ERROR
	}

	/// <summary>
	/// Read in Start right after the resolution change; when its isProc is false, Start calls
	/// reStart and quits before ExFile or any panel is set up.
	/// </summary>
	private SPWProc Proc;
	/// <summary>
	/// Assigned in Start only after the isProc check passes, so the deploy coroutine and the button
	/// handlers rely on Start having reached that point; supplies the main expansion file path, the
	/// IsDownload flag, deleteDirectory and setIsDownload.
	/// </summary>
	private SPWExpansionsFile ExFile;
	/// <summary>
	/// The three header sprites map one to one onto the Header members; ChangeDialogHeader copies
	/// one of them into the header image and resizes it at the same time.
	/// </summary>
	public Sprite headerConfirm;
	public Sprite headerBoot;
	public Sprite headerError;
	public UnityEngine.UI.Image header;
	/// <summary>
	/// Its fillAmount also serves as the stored download fraction; Unity keeps fillAmount within 0
	/// to 1, and Update derives both progress texts from it instead of asking the downloader again.
	/// </summary>
	public UnityEngine.UI.Image progressBar;
	/// <summary>
	/// Both texts are written only in the downloading branch of Update, so they keep their last
	/// values while the progress panel is hidden.
	/// </summary>
	public UnityEngine.UI.Text downloadBytes;
	public UnityEngine.UI.Text downloadProgress;
	/// <summary>
	/// Shown by both deploy branches of Start; nothing in this class hides it again, so it stays
	/// visible until the scene changes.
	/// </summary>
	public GameObject BG;
	
	/// <summary>ダイアログ部分のGameObject</summary>
	[SerializeField]
	private GameObject _dialog;
	
	/// <summary>起動時の動作を示すテキストのUIText</summary>
	[SerializeField]
	private UnityEngine.UI.Text _StateText;
	
	/// <summary>起動時の選択ボタンが入っているGroupGameObject</summary>
	[SerializeField]
	private GameObject _LoadButtonGroup;
	
	/// <summary>起動時の結果ボタンが入っているGroupのGameObject</summary>
	[SerializeField]
	private GameObject _ResultButtonPanel;
	
	/// <summary>プログレスバーのGameObject</summary>
	[SerializeField]
	private GameObject _ProgressPanel;
	
	/// <summary>遷移先のシーン名</summary>
	[SerializeField]
	string _NextSceneName;
	
	/// <summary>拡張ファイルのパス</summary>
	private string expPath;
	
	/// <summary>ダウンロード失敗ログ送信済みかどうか</summary>
	private bool alreadyLogged = false;

	/// <summary>正常にダウンロード完了したかどうか</summary>
	private bool _IsSuccess = false;
	
	/// <summary>ダウンロードが正常に終了、または、ダウンロードがで何らかの理由により中止されたかどうか</summary>
	private bool _IsFinished = false;

	/// <summary>ダウンロード中ならtrue</summary>
	private bool _IsFetching = false;

	/// <summary>制御時間</summary>
	private float _WaitingSeconds = 0f;
	/// <summary>mainObbのファイルリスト</summary>
	private string[] files = new string[] {
		"B_KY_001/AE_B_KY_001_00_cut_OP_JM_00001.usm",
		"B_KY_001/SC_B_KY_001_00_chr_OP_JM_ma01_intVal_00001.usm",
		"B_KY_001/SC_B_KY_001_00_tlp_OP_JPbonus_00001.usm",
		"B_KY_001/SC_B_KY_001_00_tlp_OP_JPbonus_00063.usm",
		"B_KY_001/SC_B_KY_001_00_tlp_OP_UM_lucky_00001.usm",
		"B_KY_001/SC_B_KY_001_00_tlp_OP_UM_lucky_00063.usm",
		"B_KY_001/SC_B_KY_001_00_tlp_OP_UM_super_00001.usm",
		"B_KY_001/SC_B_KY_001_00_tlp_OP_UM_super_00063.usm",
		"B_KY_001/SC_B_KY_001_00_zgr_OP_UM_syokai_341_00001.usm",
		"B_KY_001/SC_B_KY_001_intVal.usm",
		"B_KY_003/SC_B_KY_003_00_eff_ccp_kira_00001.usm",
		"B_KY_003/SC_B_KY_003_00_obj_ccp_left_01_00001.usm",
		"B_KY_003/SC_B_KY_003_00_obj_ccp_left_02_00001.usm",
		"B_KY_003/SC_B_KY_003_00_obj_ccp_left_change_00001.usm",
		"B_KY_003/SC_B_KY_003_00_obj_ccp_right_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_bonus_01_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_01_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_02_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_03_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_04_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_05_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_06_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_07_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_08_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_09_00000.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_10_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_11_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_12_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_13_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_14_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_15_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_left_16_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_right_01_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_right_02_00001.usm",
		"B_KY_003/SC_B_KY_003_00_tlp_ccp_right_lucky_00000.usm",
		"B_KY_003/SC_B_KY_003_round1.usm",
		"B_KY_003/SC_B_KY_003_round2.usm",
		"B_KY_003/SC_B_KY_003_round3.usm",
		"B_KY_003/SC_B_KY_003_round4.usm",
		"B_KY_003/SC_B_KY_003_round5.usm",
		"B_KY_003/SC_B_KY_003_round6.usm",
		"B_KY_003/SC_B_KY_003_round7.usm",
		"B_KY_003/SC_B_KY_003_round8.usm",
		"B_KY_004/AE_B_KY_004_00_eff_hanabi_issyaku_00001.usm",
		"B_KY_004/talvato_TI_A_01.usm",
		"B_KY_004/SC_B_KY_004_00_bkg_nomal01_back.usm",
		"B_KY_004/SC_B_KY_004_00_bkg_nomal01_back_kani.usm",
		"B_KY_004/SC_B_KY_004_00_bkg_nomal01_front_00001.usm",
		"B_KY_004/SC_B_KY_004_00_chr_JM_ma01.usm",
		"B_KY_004/SC_B_KY_004_00_chr_JM_ma_sam.usm",
		"B_KY_004/SC_B_KY_004_00_eff_kaimen_kira01_00001.usm",
		"B_KY_004/SC_B_KY_004_00_eff_nomal01_hanabi_00001.usm",
		"B_KY_004/SC_B_KY_004_00_obj_gyo_gold_00001.usm",
		"B_KY_004/SC_B_KY_004_00_tlp_chance01.usm",
		"B_KY_004/SC_B_KY_004_00_tlp_chance01_up.usm",
		"B_KY_004/SC_B_KY_004_00_tlp_chance02.usm",
		"B_KY_004/SC_B_KY_004_00_tlp_jitan01_00001.usm",
		"B_KY_004/SC_B_KY_004_00_tlp_matane_loop01_00001.usm",
		"B_KY_004/SC_B_KY_004_00_tlp_mouikkai01.usm",
		"B_KY_004/UMISERIES_50F_TALVATO_800x600.usm",
		"COMMON_BUTTON/BTN_DEF_EFF_P8_50.usm",
		"COMMON_BUTTON/CMN_BUTTON_GAUGE2.usm",
		"COMMON_BUTTON/P8_BTN_NOMAL_D_PUSH_ON.usm",
		"COMMON_BUTTON/P8_BTN_NOMAL_TAIKI_ON.usm",
		"COMMON_BUTTON/P8_BTN_RAINBOW_D_TAIKI_ON.usm",
		"COMMON_BUTTON/P8_BTN_RAINBOW_TAIKI_ON.usm",
		"D_JM_001/SC_D_JM_001_00_obj_back.usm",
		"D_JM_002/AE_D_JM_002_00_bkg_amnhsdt01_00001.usm",
		"D_JM_002/AE_D_JM_002_00_bkg_itksmjnj01_00001.usm",
		"D_JM_002/AE_D_JM_002_00_bkg_ktntnmng01_00001.usm",
		"D_JM_002/AE_D_JM_002_00_bkg_mhnmtbr01_00001.usm",
		"D_JM_002/AE_D_JM_002_00_bkg_mhnmtbr01_red_00001.usm",
		"D_JM_002/AE_D_JM_002_00_bkg_mtsm01_00001.usm",
		"D_JM_002/AE_D_JM_002_00_bkg_snmid01_00001.usm",
		"D_JM_002/AE_D_JM_002_00_bkg_srkwg01_00001.usm",
		"D_JM_002/AE_D_JM_002_00_bkg_yksm01_00001.usm",
		"D_JM_002/AE_D_JM_002_00_bkg_yksm01_green_00001.usm",
		"D_JM_002/SC_D_JM_002_00_bkg_ktntnmng02_00001.usm",
		"D_JM_002/SC_D_JM_002_00_bkg_mhnmtbr02_00001.usm",
		"D_JM_002/SC_D_JM_002_00_bkg_snmid02_00001.usm",
		"D_JM_002/SC_D_JM_002_00_bkg_srkwg02_00001.usm",
		"D_JM_002/SC_D_JM_002_00_bkg_srkwg02_kira_00001.usm",
		"D_JM_002/SC_D_JM_002_00_bkg_yksm02_00001.usm",
		"D_JM_002/SC_D_JM_002_00_obj_aki01_00001.usm",
		"D_JM_002/SC_D_JM_002_00_obj_fuyu01_00001.usm",
		"D_JM_002/SC_D_JM_002_00_obj_haru01_00001.usm",
		"D_JM_002/SC_D_JM_002_00_obj_natu01_00001.usm",
		"D_UM_002/SC_D_UM_002_00_bkg_awa_msn_01.usm",
		"D_UM_002/SC_D_UM_002_00_bkg_awa_msn_02.usm",
		"D_UM_002/SC_D_UM_002_00_bkg_awa_msn_03.usm",
		"D_UM_002/SC_D_UM_002_00_bkg_awa_msn_04.usm",
		"D_UM_002/SC_D_UM_002_00_bkg_fish_near02.usm",
		"D_UM_002/SC_D_UM_002_00_bkg_umi.usm",
		"D_UM_002/SC_D_UM_002_00_bkg_umi02.usm",
		"D_UM_002/SC_D_UM_002_00_bkg_umi02_kira.usm",
		"D_UM_002/SC_D_UM_002_00_bkg_umi_kaimen.usm",
		"D_UM_002/SC_D_UM_002_00_bkg_umi_kira.usm",
		"PUMJ.acf",
		"PUMJ.awb",
		"PUMJ.acb",
		"R_JM_002/AE_R_JM_002_00_eff_wind_start_00001.usm",
		"R_JM_002/AE_R_JM_002_00_eff_wind_start_00025.usm",
		"R_JM_002/SC_R_JM_002_00_bkg_suibokuga_00001.usm",
		"R_JM_002/SC_R_JM_002_00_chr_turu01_flight01_00000.usm",
		"R_JM_002/SC_R_JM_002_00_chr_turu01_flight02_00000.usm",
		"R_JM_002/SC_R_JM_002_00_eff_cloud_00000.usm",
		"R_JM_003/SC_R_JM_003_00_eff_bonsai01_C.usm",
		"R_JM_003/SC_R_JM_003_00_eff_bonsai01_L.usm",
		"R_JM_003/SC_R_JM_003_00_eff_bonsai01_R.usm",
		"R_JM_003/SC_R_JM_003_00_eff_bonsai03_C.usm",
		"R_JM_003/SC_R_JM_003_00_eff_bonsai03_L.usm",
		"R_JM_003/SC_R_JM_003_00_eff_bonsai03_R.usm",
		"R_JM_003/SC_R_JM_003_00_obj_bonsai01_in_C.usm",
		"R_JM_003/SC_R_JM_003_00_obj_bonsai01_in_L.usm",
		"R_JM_003/SC_R_JM_003_00_obj_bonsai01_in_R.usm",
		"R_JM_003/SC_R_JM_003_00_obj_bonsai01_loop_C.usm",
		"R_JM_003/SC_R_JM_003_00_obj_bonsai01_loop_L.usm",
		"R_JM_003/SC_R_JM_003_00_obj_bonsai01_loop_R.usm",
		"R_JM_003/SC_R_JM_003_00_obj_bonsai01_out_C.usm",
		"R_JM_003/SC_R_JM_003_00_obj_bonsai01_out_L.usm",
		"R_JM_003/SC_R_JM_003_00_obj_bonsai01_out_R.usm",
		"R_JM_004/AE_R_JM_004_00_eff_hana01_00000.usm",
		"R_JM_004/AE_R_JM_004_00_eff_hana02_00000.usm",
		"R_JM_004/SC_R_JM_004_00_chr_ma01_nidan_00000.usm",
		"R_JM_004/SC_R_JM_004_00_chr_ma01_nidan_00118.usm",
		"R_JM_004/SC_R_JM_004_00_chr_ma01_seikou_00000.usm",
		"R_JM_004/SC_R_JM_004_00_chr_ma01_sippai_00000.usm",
		"R_JM_004/SC_R_JM_004_00_chr_ma01_toujo_00000.usm",
		"R_JM_004/SC_R_JM_004_00_chr_ma01_toujo_loop_00000.usm",
		"R_JM_005/SC_R_JM_005_00_bkg_aranami01.usm",
		"R_JM_005/SC_R_JM_005_00_bkg_roop.usm",
		"R_JM_005/SC_R_JM_005_00_bkg_start.usm",
		"R_JM_005/SC_R_JM_005_00_eff_atari.usm",
		"R_JM_005/SC_R_JM_005_00_eff_kira01.usm",
		"R_JM_005/SC_R_JM_005_00_eff_modori.usm",
		"R_JM_005/SC_R_JM_005_00_eff_zugara00.usm",
		"R_JM_005/SC_R_JM_005_00_eff_zugara01.usm",
		"R_JM_005/SC_R_JM_005_00_eff_zugara02.usm",
		"R_JM_005/SC_R_JM_005_00_eff_zugara03.usm",
		"R_JM_005/SC_R_JM_005_00_obj_flag.usm",
		"R_JM_005/SC_R_JM_005_00_obj_flag_taijo.usm",
		"R_JM_005/SC_R_JM_005_00_obj_flag_toujo.usm",
		"R_JM_005/SC_R_JM_005_00_obj_flag_toujo_00034.usm",
		"R_JM_005/SC_z_R_JM_005_eff_chuusoku.usm",
		"R_JM_005/SC_z_R_JM_005_eff_kiwa.usm",
		"R_JM_005/SC_z_R_JM_005_eff_kiwa_W.usm",
		"R_JM_005/SC_z_R_JM_005_eff_teisoku.usm",
		"R_JM_006/AE_R_JM_006_00_eff_kusa01_loop.usm",
		"R_JM_006/AE_R_JM_006_00_eff_kusa01_start.usm",
		"R_JM_006/AE_R_JM_006_00_eff_music01_loop.usm",
		"R_JM_006/AE_R_JM_006_00_eff_music01_start.usm",
		"R_JM_006/AE_R_JM_006_00_eff_wahamon_loop.usm",
		"R_JM_006/AE_R_JM_006_00_eff_wahamon_start.usm",
		"R_JM_006/SC_R_JM_006_00_cha_wa01_fuefuki01_C.usm",
		"R_JM_006/SC_R_JM_006_00_cha_wa01_fuefuki01_R.usm",
		"R_JM_006/SC_R_JM_006_00_cha_wa01_nidankai01_C.usm",
		"R_JM_006/SC_R_JM_006_00_cha_wa01_nidankai01_R.usm",
		"R_JM_006/SC_R_JM_006_00_cha_wa01_seikou02_C.usm",
		"R_JM_006/SC_R_JM_006_00_cha_wa01_seikou02_R.usm",
		"R_JM_006/SC_R_JM_006_00_cha_wa01_sippai01_C.usm",
		"R_JM_006/SC_R_JM_006_00_cha_wa01_sippai01_R.usm",
		"R_JM_006/SC_R_JM_006_00_cha_wa01_toujo01.usm",
		"R_JM_006/SC_R_JM_006_00_cha_wa01_toujo01_C.usm",
		"R_JM_006/SC_R_JM_006_00_cha_wa01_toujo01_R.usm",
		"R_KY_001/SC_CMN_KY_001_00_eff.usm",
		"R_KY_001/SC_CMN_KY_001_00_eff_L.usm",
		"R_KY_001/SC_CMN_KY_001_00_eff_R.usm",
		"R_KY_001/SC_R_KY_001_blkuji.usm",
		"R_KY_001/SC_R_KY_001_blkuji_lovely_C.usm",
		"R_KY_001/SC_R_KY_001_blkuji_lovely_R.usm",
		"R_KY_007/AE_R_KY_007_00_cutMV_misuma_zen.usm",
		"R_KY_009/SC_R_KY_009_00_eff_syutyusen01.usm",
		"R_KY_009/SC_R_KY_009_00_eff_syutyusen01_00038.usm",
		"R_KY_010/SC_Y_KY_010_00_eff_yaku_01.usm",
		"R_KY_011/AE_CMN_KY_011_eff_basa_jpnchan.usm",
		"R_KY_011/R_KY_011_ma.usm",
		"R_KY_011/R_KY_011_ma_kj.usm",
		"R_KY_011/SC_R_KY_011_00_cha_JMmk01_jareau01.usm",
		"R_KY_011/SC_R_KY_011_00_cha_JMms01_toujo01.usm",
		"R_KY_011/SC_R_KY_011_00_cut_msmarin_toujo01_01.usm",
		"R_KY_011/SC_R_KY_011_00_cut_msmarin_toujo01_02.usm",
		"R_KY_011/SC_R_KY_011_00_cut_msmarin_toujo01_03.usm",
		"R_KY_011/SC_R_KY_011_00_tlp_japan_slideR01.usm",
		"R_KY_011/SC_R_KY_011_00_tlp_jpbonus.usm",
		"R_KY_011/SC_R_KY_011_00_tlp_jpchance_toujo01.usm",
		"R_KY_011/SC_R_KY_011_00_tlp_jptotukei_toujo01.usm",
		"R_KY_011/SC_R_KY_011_00_tlp_jptotukei_toujo02.usm",
		"R_KY_011/SC_R_KY_011_skscrollzga341.usm",
		"R_KY_012/AE_R_KY_012_03_chr_lovely.usm",
		"R_KY_012/SC_R_KY_012_01_bkg_pin.usm",
		"R_KY_012/SC_R_KY_012_03_obj_touch_02_01.usm",
		"R_KY_012/SC_R_KY_012_03_obj_touch_02_01_00140.usm",
		"R_KY_012/SC_R_KY_012_04_chr_sa01_hukkatu_01.usm",
		"R_KY_012/SC_R_KY_012_04_chr_sa01_hukkatu_02.usm",
		"R_KY_012/SC_R_KY_012_04_chr_sa01_hukkatu_02_00066.usm",
		"R_KY_012/SC_R_KY_012_04_chr_uri01_hukkatu_01.usm",
		"R_KY_012/SC_R_KY_012_04_chr_uri01_hukkatu_02.usm",
		"R_KY_012/SC_R_KY_012_04_chr_uri01_hukkatu_02_00082.usm",
		"R_KY_012/SC_R_KY_012_04_chr_uri01_seikou.usm",
		"R_KY_012/SC_R_KY_012_04_chr_uri01_seikou_00082.usm",
		"R_KY_012/SC_R_KY_012_04_chr_uri01_sippai.usm",
		"R_KY_012/SC_R_KY_012_04_chr_uri01_sippai_00104.usm",
		"R_KY_012/SC_R_KY_012_04_eff_seikou_01.usm",
		"R_KY_012/SC_R_KY_012_urinchance_hi.usm",
		"R_KY_012/SC_R_KY_012_urinchance_lo.usm",
		"R_KY_014/SC_R_KY_014_01tak.usm",
		"R_KY_014/SC_R_KY_014_03kam.usm",
		"R_KY_014/SC_R_KY_014_05ebi.usm",
		"R_KY_014/SC_R_KY_014_07jyu.usm",
		"R_KY_014/SC_R_KY_014_09kan.usm",
		"R_KY_014/SC_R_KY_014_kira.usm",
		"R_KY_099/R_KY_099_basa_kujira_mix.usm",
		"R_KY_099/R_KY_099_basa_omotenashi_mix.usm",
		"R_KY_099/R_KY_099_basa_sam_mix.usm",
		"R_KY_099/ST_bc_button_blue_IN.usm",
		"R_KY_099/ST_bc_button_blue_IN_eff.usm",
		"R_KY_099/ST_bc_button_blue_taiki.usm",
		"R_KY_099/ST_bc_button_blue_taiki_eff.usm",
		"R_KY_099/ST_bc_button_green_IN.usm",
		"R_KY_099/ST_bc_button_green_IN_eff.usm",
		"R_KY_099/ST_bc_button_green_taiki.usm",
		"R_KY_099/ST_bc_button_green_taiki_eff.usm",
		"R_KY_099/ST_bc_button_red_full.usm",
		"R_KY_099/ST_bc_button_red_full_eff.usm",
		"R_KY_099/ST_bc_button_red_IN.usm",
		"R_KY_099/ST_bc_button_red_IN_eff.usm",
		"R_KY_099/ST_bc_button_red_taiki.usm",
		"R_KY_099/ST_bc_button_red_taiki_eff.usm",
		"R_KY_099/ST_bc_gauge_00.usm",
		"R_KY_099/ST_bc_gauge_01.usm",
		"R_KY_099/ST_bc_gauge_01_meter.usm",
		"R_KY_099/ST_bc_gauge_01_meter_blue.usm",
		"R_KY_099/ST_bc_gauge_01_meter_blue_b.usm",
		"R_KY_099/ST_bc_gauge_01_meter_green.usm",
		"R_KY_099/ST_bc_gauge_01_meter_green_b.usm",
		"R_KY_099/ST_bc_gauge_01_meter_red.usm",
		"R_KY_099/ST_bc_gauge_01_meter_red_b.usm",
		"R_KY_099/ST_bc_gauge_02.usm",
		"R_KY_099/ST_bc_hand_01.usm",
		"R_KY_099/ST_bc_telop_01.usm",
		"R_KY_099/versa_kotobuki_mix.usm",
		"R_KY_099/Y_JM_099_ippatu.usm",
		"Y_JM_003/AE_Y_JM_003_00_eff_blu.usm",
		"Y_JM_003/AE_Y_JM_003_00_eff_grn.usm",
		"Y_JM_003/AE_Y_JM_003_00_eff_red.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_hanabira_aki.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_hanabira_huyu.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_hanabira_natu.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_kakudai_aki.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_kakudai_huyu.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_kakudai_natu.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_reelABC_huryu_aki.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_reelABC_huryu_haru.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_reelABC_huryu_huyu.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_reelABC_huryu_natu.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_reelCBA_huryu_aki.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_reelCBA_huryu_haru.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_reelCBA_huryu_huyu.usm",
		"Y_JM_004/AE_Y_JM_004_00_eff_reelCBA_huryu_natu.usm",
		"Y_JM_004/SC_Y_JM_004_00_eff_hanabira.usm",
		"Y_JM_004/SC_Y_JM_004_00_eff_kakudai.usm",
		"Y_JM_005/AE_Y_JM_005_00_eff_fall01.usm",
		"Y_JM_005/AE_Y_JM_005_00_eff_spring01.usm",
		"Y_JM_005/AE_Y_JM_005_00_eff_summer01.usm",
		"Y_JM_005/AE_Y_JM_005_00_eff_winter01.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_close_01.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_close_02.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_close_03.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_close_04.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_open_01.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_open_02.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_open_03.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_open_04.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_SP_01.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_SP_02.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_SP_03.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_front01_SP_04.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_01.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_02.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_03.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_04.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_05.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_06.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_07.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_08.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_09.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_10.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_11.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_12.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_13.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_01_14.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_01.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_02.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_03.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_04.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_05.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_06.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_07.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_08.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_09.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_10.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_11.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_12.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_13.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_close_02_14.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_01.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_02.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_03.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_04.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_05.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_06.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_07.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_08.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_09.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_10.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_11.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_12.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_13.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_14.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_01.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_02.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_03.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_04.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_05.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_06.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_07.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_08.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_09.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_10.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_11.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_12.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_13.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi01_SP_14.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_01.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_02.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_03.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_04.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_05.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_06.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_07.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_08.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_09.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_10.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_11.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_12.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_13.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_close_14.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_01.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_02.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_03.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_04.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_05.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_06.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_07.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_08.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_09.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_10.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_11.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_12.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_13.usm",
		"Y_JM_005/SC_Y_JM_005_00_obj_ougi02_open_14.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_mini_tlp01_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_mini_tlp02_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_mini_tlp03_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_mini_tlp04_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_mini_tlp05_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_mini_tlp06_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_mini_tlp07_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_mini_tlp08_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp01_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp02_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp03_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp04_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp05_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp06_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp07_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp08_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp09_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp10_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp11_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp12_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp13_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp14_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp15_00001.usm",
		"Y_JM_006/AE_Y_JM_006_00_obj_tlp16_00001.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_gold.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_moon_gre.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_moon_rbw.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_moon_red.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_moon_yel.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_mountain_gre.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_mountain_rbw.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_mountain_red.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_mountain_yel.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_river_eff_gre.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_river_eff_rbw.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_river_eff_red.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_river_eff_yel.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_river_gre.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_river_rbw.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_river_red.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_back_river_yel.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_change_flower.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_change_momiji.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_change_moon.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_change_mountain.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_change_river.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_change_river_eff.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_cu01.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_cu02.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_cu03.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_front_flower_gre.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_front_flower_rbw.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_front_flower_red.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_front_flower_yel.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_front_momiji_gre.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_front_momiji_rbw.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_front_momiji_red.usm",
		"Y_JM_008/SC_Y_JM_008_00_eff_makie01_front_momiji_yel.usm",
		"Y_JM_009/AE_Y_JM_009_obj_tanzaku_blu_00001.usm",
		"Y_JM_009/AE_Y_JM_009_obj_tanzaku_kuji_00001.usm",
		"Y_JM_009/AE_Y_JM_009_obj_tanzaku_lovely_00001.usm",
		"Y_JM_009/AE_Y_JM_009_obj_tanzaku_ma_00001.usm",
		"Y_JM_009/AE_Y_JM_009_obj_tanzaku_mix01_00001.usm",
		"Y_JM_009/AE_Y_JM_009_obj_tanzaku_red_00001.usm",
		"Y_JM_009/AE_Y_JM_009_obj_tanzaku_sa_00001.usm",
		"Y_JM_009/AE_Y_JM_009_obj_tanzaku_wa_00001.usm",
		"Y_JM_009/AE_Y_JM_009_obj_tanzaku_yel_00001.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_ino_toujo01.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_inosikatyo_toujo01.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_inosikatyo_toujo02.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_iwazaru_toujo01.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_kikazaru_toujo01.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_kikazaru_toujo02.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_kjr_toujo01.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_kjrw_toujo01.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_mizaru_toujo01.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_mizaru_toujo02.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_sa01_toujo01.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_saruall_toujo01.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_saruall_toujo02.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_saruall_toujo03.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_sika_toujo01.usm",
		"Y_JM_012/AE_Y_JM_012_00_obj_turu_toujo01.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_ino_toujo.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_iwa_toujo.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_kik_toujo.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_kuj_toujo.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_kuj_toujo_l.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_kuj_toujo_r.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_lov_toujo.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_lov_toujo_l.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_lov_toujo_r.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_miz_toujo.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_sam_toujo.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_sam_toujo_l.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_sam_toujo_r.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_sik_toujo.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_tur_toujo.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_tur_toujo_l.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_tur_toujo_r.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_tyo_toujo.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_tyo_toujo01.usm",
		"Y_JM_012/SC_Y_JM_012_00_obj_tyo_toujo02.usm",
		"Y_JM_013/AE_Y_JM_013_00_eff_BGhanabira_B.usm",
		"Y_JM_013/AE_Y_JM_013_00_eff_BGhanabira_F.usm",
		"Y_JM_013/AE_Y_JM_013_00_eff_stop_skrnb_pur.usm",
		"Y_JM_013/AE_Y_JM_013_00_eff_stop_skrnb_rbw.usm",
		"Y_JM_013/AE_Y_JM_013_00_eff_stop_skrnb_red.usm",
		"Y_JM_013/AE_Y_JM_013_00_eff_stop_SPskrnb01.usm",
		"Y_JM_013/AE_Y_JM_013_00_eff_stop_SPskrnb02.usm",
		"Y_JM_013/AE_Y_JM_013_00_eff_stop_SPskrnb03.usm",
		"Y_JM_013/RE_z_aura_eff.usm",
		"Y_JM_013/SC_Y_JM_013_00_bkg_ryuhai_blu.usm",
		"Y_JM_013/SC_Y_JM_013_00_bkg_ryuhai_pur.usm",
		"Y_JM_013/SC_Y_JM_013_00_bkg_ryuhai_rbw.usm",
		"Y_JM_013/SC_Y_JM_013_00_bkg_ryuhai_red.usm",
		"Y_JM_013/SC_Y_JM_013_00_eff_flash.usm",
		"Y_JM_013/SC_Y_JM_013_00_etc_sakura_aori.usm",
		"Y_JM_013/SC_Y_JM_013_00_etc_sakura_max_in.usm",
		"Y_JM_013/SC_Y_JM_013_00_etc_sakura_min_aori.usm",
		"Y_JM_013/SC_Y_JM_013_00_etc_sakura_min_max.usm",
		"Y_JM_013/SC_Y_JM_013_00_etc_sakura_min_max_out.usm",
		"Y_JM_013/SC_Y_JM_013_00_etc_sakura_min_out.usm",
		"Y_JM_013/SC_Y_JM_013_00_etc_sakura_zencho.usm",
		"Y_JM_013/SC_Y_JM_013_00_tlp_skrnb_blu.usm",
		"Y_JM_013/SC_Y_JM_013_00_tlp_skrnb_pur.usm",
		"Y_JM_013/SC_Y_JM_013_00_tlp_skrnb_rbw.usm",
		"Y_JM_013/SC_Y_JM_013_00_tlp_skrnb_red.usm",
		"Y_JM_013/SC_Y_JM_013_00_tlp_SPskrnb_pur.usm",
		"Y_JM_013/SC_Y_JM_013_00_tlp_SPskrnb_rbw.usm",
		"Y_JM_013/SC_Y_JM_013_eff_jun_SPskrnb_stop.usm",
		"Y_JM_013/SC_Y_JM_013_eff_jun_stop.usm",
		"Y_JM_015/SC_Y_JM_015_00_eff_namiuchi.usm",
		"Y_JM_016/AE_Y_JM_016_00_eff_makimono_kyou.usm",
		"Y_JM_016/AE_Y_JM_016_00_obj_makimono_hana01.usm",
		"Y_JM_016/AE_Y_JM_016_00_obj_makimono_take01.usm",
		"Y_JM_016/SC_Y_JM_016_00_eff_makimono_bg01.usm",
		"Y_JM_016/SC_Y_JM_016_00_eff_makimono_bg02.usm",
		"Y_JM_016/SC_Y_JM_016_00_eff_makimono_start01.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_jaku01_makimonoctr01.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_jaku01_makimonoctr02.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_jaku01_makimonoctr03.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_jaku01_makimonoctr04.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_jaku01_makimonoctr05.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_jaku01_makimonoctr06.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_jaku01_makimonoctr07.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_jaku01_makimonoctr08.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_jaku01_makimonoctr09.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_jaku01_makimonoctr10.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_start01_00.usm",
		"Y_JM_016/SC_Y_JM_016_00_obj_makimono_start01_01.usm",
		"Y_JM_021/SC_Y_JM_021_eff_nami.usm",
		"Y_JM_021/SC_Y_JM_021_eff_nami_00000.usm",
		"Y_JM_022/SC_Y_JM_022_00_bkg_ma01_spr.usm",
		"Y_JM_022/SC_Y_JM_022_00_bkg_ma02_sum.usm",
		"Y_JM_022/SC_Y_JM_022_00_bkg_ma03_aut.usm",
		"Y_JM_022/SC_Y_JM_022_00_bkg_ma04_win.usm",
		"Y_JM_022/SC_Y_JM_022_00_bkg_missmarin0.usm",
		"Y_JM_022/SC_Y_JM_022_00_bkg_missmarin_02.usm",
		"Y_JM_022/SC_Y_JM_022_00_bkg_missmarin_03.usm",
		"Y_JM_022/SC_Y_JM_022_chr_ma01_heart.usm",
		"Y_JM_022/SC_Y_JM_022_eff_kira01.usm",
		"Y_JM_099/Y_JM_099_ippatu.usm",
		"Y_KY_003/RE_Y_KY_003_00_obj_chanceme_zugara01_00000.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_taijo_01.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_taijo_02.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_taijo_03.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_taijo_04.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_taijo_05.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_taijo_06.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_taijo_07.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_taijo_08.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_toujo_01.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_toujo_02.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_toujo_03.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_toujo_04.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_toujo_05.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_toujo_06.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_toujo_07.usm",
		"Y_KY_012/SC_Y_KY_012_00_obj_msmarin_toujo_08.usm",
		"Y_KY_012/SC_Y_KY_012_obj_gotouti_awaodo01.usm",
		"Y_KY_012/SC_Y_KY_012_obj_gotouti_kabu01.usm",
		"Y_KY_012/SC_Y_KY_012_obj_gotouti_mari01.usm",
		"Y_KY_012/SC_Y_KY_012_obj_gotouti_menta01.usm",
		"Y_KY_012/SC_Y_KY_012_obj_gotouti_nama01.usm",
		"Y_KY_012/SC_Y_KY_012_obj_gotouti_syati01.usm",
		"Y_KY_012/SC_Y_KY_012_obj_gotouti_takoy01.usm",
		"Y_KY_012/SC_Y_KY_012_obj_gotouti_taro01.usm",
		"Y_KY_013/AE_B_KY_013_00_obj_tlp_maturi.usm",
		"Y_KY_013/AE_B_KY_013_00_obj_tlp_maturi_loop.usm",
		"Y_KY_013/AE_B_KY_013_00_obj_tlp_taiki.usm",
		"Y_KY_013/AE_B_KY_013_00_obj_tlp_taiki_loop.usm",
		"Y_KY_013/AE_B_KY_013_00_tlp_title01.usm",
		"Y_KY_013/AE_Y_KY_013_00_obj_minichara_awa.usm",
		"Y_KY_013/AE_Y_KY_013_00_obj_minichara_hak.usm",
		"Y_KY_013/AE_Y_KY_013_00_obj_minichara_nag.usm",
		"Y_KY_013/AE_Y_KY_013_00_obj_minichara_osa.usm",
		"Y_KY_013/SC_Y_KY_013_obj_gyo_maturi_all_01.usm",
		"Y_KY_013/SC_Y_KY_013_obj_gyo_maturi_cok_gld.usm",
		"Y_KY_013/SC_Y_KY_013_obj_gyo_maturi_cok_nom.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur01_btn_change.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur01_btn_taijo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur01_btn_toujo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur01_hasei_change.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur01_hasei_taijo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur01_hasei_toujo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur01_kai_change.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur01_kai_taijo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur01_kai_toujo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur01_taiki_taijo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur01_taiki_toujo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur02_btn_change.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur02_btn_taijo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur02_btn_toujo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur02_hasei_change.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur02_hasei_taijo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur02_hasei_toujo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur02_kai_change.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur02_kai_taijo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur02_kai_toujo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur02_taiki_taijo.usm",
		"Y_KY_013/SC_Y_KY_013_obj_ur02_taiki_toujo.usm",
		"Y_KY_014/AE_Y_KY_014_00_eff_JM_aki.usm",
		"Y_KY_014/AE_Y_KY_014_00_eff_JM_haru.usm",
		"Y_KY_014/AE_Y_KY_014_00_eff_JM_huyu.usm",
		"Y_KY_014/AE_Y_KY_014_00_eff_JM_natu.usm",
		"Y_UM_001/SC_Y_UM_001_00_obj_awa_back.usm",
		"Y_UM_001/SC_Y_UM_001_00_obj_awa_front.usm",
		"Y_UM_001/SC_Y_UM_001_00_obj_gyo_nom.usm",
	};

	/// <summary>初期化</summary>
	void Start()
	{
		// Limits the height to 1024 while keeping the aspect ratio: a 1536x2048 screen gives
		// baseRatio 0.5 and a request of 768x1024, while a screen 720 tall gives a ratio above 1
		// that is clamped to 1, so its size stays as it is.
		float baseRatio = 1024.0f / Screen.height;
		if (baseRatio > 1.0f) baseRatio = 1.0f;
		int width = (int)(Screen.width * baseRatio);
		int height = (int)(Screen.height * baseRatio);
		// Requests full screen at the computed size; the last argument is the preferred refresh
		// rate passed to Unity.
		Screen.SetResolution(width,height, true, 25);
		Proc = GetComponent<SPWProc>();
		Debug.Log("UNITY起動 Proc.isProc = "+Proc.isProc);
		// When isProc is false, the app asks Proc to restart and calls Quit; the return keeps the
		// rest of Start, including the ExFile lookup and any scene load, from running in this
		// call.
		if (!Proc.isProc) {
			Debug.Log("Proc.reStart()");
			Proc.reStart();
			Application.Quit();
			return;
		}
		ExFile = GetComponent<SPWExpansionsFile>();
		// mainPath is only logged here; the deploy coroutine reads expansionFilesPath again
		// itself.
		string mainPath = ExFile.expansionFilesPath;
		Debug.Log("mainPath"+mainPath);
		// This check only writes log lines; it has no effect on which branch below runs.
		if(Application.dataPath.Contains(".obb")){
			Debug.Log("OBB参照 OK");
			Debug.Log("Application.persistentDataPath = "+Application.persistentDataPath);
 		}
		//初回起動の場合
		if(ExFile.IsDownload)
		{
			// IsDownload wins over IsDeployed: while the flag is set the files are copied again
			// even if every one already exists, and only a fully successful copy clears the flag
			// at the end of the coroutine.
			Debug.Log("UNITY OBBをダウンロードした場合必ずデプロイ");
			BG.SetActive(true);
			this._ProgressPanel.SetActive(false);
			_dialog.SetActive(true);
			this._StateText.gameObject.SetActive(true);
			this._LoadButtonGroup.SetActive(true);
			// StartCoroutine runs the coroutine up to its first yield immediately, and that part
			// sets the panels again and hides _LoadButtonGroup, so the dialog ends up showing only
			// the status text until an error shows the result panel or the copy finishes.
			this.StartCoroutine(this.DeployOBBToStreamingAssets());
		}
		else{
			// The flag is clear, so the outcome depends only on whether every listed file already
			// exists under the persistent data path.
			Debug.Log("UNITY 通常の起動");
			//初回起動でない場合
			if (this.IsDeployed()) {
				//いつもどおり起動
				Application.LoadLevel(this._NextSceneName);
			} else {
				//(OBB は持っているが何らかしらの理由と(StreamingAssetsになんの接続残骸)で展開していない場合　持っている場合
				BG.SetActive(true);
				// Reached when IsDeployed found at least one listed file missing; the panel setup
				// and the coroutine call match the first-launch branch, so the same copy runs.
				this._ProgressPanel.SetActive(false);
				_dialog.SetActive(true);
				this._StateText.gameObject.SetActive(true);
				this._LoadButtonGroup.SetActive(true);
				this.StartCoroutine(this.DeployOBBToStreamingAssets());
			}
		}
	}

	/// <summary>ダイアログのヘッダー画像を変更する</summary>
	/// <param name='prmHeader'></param>
	private void ChangeDialogHeader(ObbLoadManager.Header prmHeader) {
		// The size is set together with the sprite, so switching headers also resizes the image to
		// 107x56, 240x57 or 138x54; a value outside the three members leaves both the sprite and
		// the size unchanged.
		switch (prmHeader) {
		case ObbLoadManager.Header.CONFIRM:
			this.header.sprite = this.headerConfirm;
			this.header.GetComponent<RectTransform>().sizeDelta = new Vector2(107.0f, 56.0f);
			break;
		case ObbLoadManager.Header.BOOT:
			this.header.sprite = this.headerBoot;
			this.header.GetComponent<RectTransform>().sizeDelta = new Vector2(240.0f, 57.0f);
			break;
		case ObbLoadManager.Header.ERROR:
			this.header.sprite = this.headerError;
			this.header.GetComponent<RectTransform>().sizeDelta = new Vector2(138.0f, 54.0f);
			break;
		}
	}

	/// <summary>ダウンロード動作</summary>
	private void Update()
	{
		//ダウンロードしていないなら何もしない
		if (!this._IsFetching || this._IsFinished) {
			// Polling runs only between LoadObbFile starting a fetch and a terminal state. Before
			// a fetch and after completion or a failure, Update returns at once, so panels set by
			// the other handlers are not overwritten every frame.
			return;
		}

		//現在のダウンロードステータス取得
		int state = GooglePlayDownloader.GetDownloadState();
		// The raw integer is cast without a range check; a value not named in ObbDownloadState
		// reaches the default case, and only the panel toggle below applies to it.
		ObbDownloadState obbDownloadState = (ObbDownloadState)state;


		//ダウンロード中の場合はプログレスバーの更新
		if (obbDownloadState == ObbDownloadState.STATE_DOWNLOADING) {
			
			//ダウンロード進捗率取得
			this.progressBar.fillAmount = GooglePlayDownloader.GetDownloadProgress();
			
			// With fillAmount 0.4 this shows 40% and 342MB/855MB; the total is the fixed 855 and
			// is not read from the file or the downloader, and ToString("0") drops the fraction
			// from both figures.
			this.downloadProgress.text = (this.progressBar.fillAmount*100f).ToString("0") + "%";
			this.downloadBytes.text = (855 * this.progressBar.fillAmount).ToString("0") + "MB/" + 855 + "MB";
			
			// The downloading state swaps the dialog for the progress panel. Every other state,
			// including idle and connecting, swaps them back on each polled frame so that the
			// status text is visible.
			_dialog.SetActive(false);
			this._ProgressPanel.SetActive(true);
			
		} else {
			_dialog.SetActive(true);
			this._ProgressPanel.SetActive(false);
		}


		// Only STATE_COMPLETED and the STATE_FAILED cases set _IsFinished. The paused cases change
		// the header and text but keep polling, so if the downloader resumes, the next frame
		// switches back to the progress panel.
		switch (obbDownloadState) {
		case ObbDownloadState.STATE_IDLE:
			// Downloader は動いていない場合はここに来る
			break;
		
		// These states need nothing beyond the dialog toggle above, so the status text keeps
		// whatever was written last.
		case ObbDownloadState.STATE_FETCHING_URL:
		 case ObbDownloadState.STATE_CONNECTING:
			break;
		
		case ObbDownloadState.STATE_DOWNLOADING:
			break;
		
		// A completed download is the one case that sets _IsSuccess to true. The result panel
		// shown below then leads PressResultButton to the copy, and _IsFinished stops polling from
		// the next frame on.
		case ObbDownloadState.STATE_COMPLETED:
			//ダウンロードが完了した場合
			this.ChangeDialogHeader(ObbLoadManager.Header.CONFIRM);
			
			// The alignment is set here and in the deploy coroutine only; the error cases leave it
			// as it was.
			_StateText.alignment = TextAnchor.MiddleCenter;
			_StateText.text = "ダウンロードが完了しました。\n\n";

			this._IsSuccess = true;
			this._IsFinished = true;
			break;
		
		//ネットワーク切断
		case ObbDownloadState.STATE_PAUSED_NETWORK_UNAVAILABLE:
			// A pause leaves _IsFinished false, so no result button appears and polling continues;
			// the same network message is reused for each network-related pause.
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "ネットワークに接続出来ません。\n通信環境をご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";
			break;
		
		// No text change for this pause, so the dialog keeps whatever message it showed before.
		case ObbDownloadState.STATE_PAUSED_BY_REQUEST:
			//WIFI切断・３Ｇ切断
			break;
		
		case ObbDownloadState.STATE_PAUSED_WIFI_DISABLED_NEED_CELLULAR_PERMISSION:
			//WiFi切断: ＯＮに戻すと再度ダウンロード開始
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "ネットワークに接続出来ません。\n通信環境をご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";
			break;

		// Like the roaming case below, this pause writes nothing, and only the panel toggle above
		// applies.
		case ObbDownloadState.STATE_PAUSED_NEED_CELLULAR_PERMISSION:
			break;
		
		case ObbDownloadState.STATE_PAUSED_WIFI_DISABLED:
			//WiFi切断
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "ネットワークに接続出来ません。\n通信環境をご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";
			break;
		
		case ObbDownloadState.STATE_PAUSED_NEED_WIFI:
			//WIFIを強制するが、WIFIを有効にしていない場合
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "ネットワークに接続出来ません。\n通信環境をご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";
			break;
		
		case ObbDownloadState.STATE_PAUSED_ROAMING:
			break;
		
		case ObbDownloadState.STATE_PAUSED_NETWORK_SETUP_FAILURE:
			//ネットワークに接続出来なかった
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "ネットワークに接続出来ません。\n通信環境をご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";
			break;
		
		// A missing storage card is treated as a pause: the message is shown, but polling goes on
		// and no result button is offered.
		case ObbDownloadState.STATE_PAUSED_SDCARD_UNAVAILABLE:
			//SDカードが未挿入
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "データを作成出来ません。\n内部ストレージ、もしくは\nSDカードをご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";
			break;
		
		case ObbDownloadState.STATE_FAILED_UNLICENSED:
			//ユーザー情報不正
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			// A licence failure is terminal: _IsFinished is set while _IsSuccess stays false, so
			// the result button that appears below quits the app.
			_StateText.text = "このアカウントでは\n本アプリが購入されていません。\nPlayストアのアカウント情報を\nご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";

			this._IsFinished = true;
			break;
		
		// The failure cases from here down all follow the same pattern: an error header, a
		// message, and _IsFinished set with _IsSuccess left false, so the result button quits.
		case ObbDownloadState.STATE_FAILED_FETCHING_URL:
			//ダウンロードURLの取得失敗
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "ネットワークに接続出来ません。\n通信環境をご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";

			this._IsFinished = true;
			break;
		
		//ストレージの空き容量不足
		case ObbDownloadState.STATE_FAILED_SDCARD_FULL:
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "空き容量が不足しています。\n内部ストレージ、もしくは\nSDカードをご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";

			this._IsFinished = true;
			break;
		
		// A cancel reported by the downloader is handled here; the in-app cancel button is handled
		// separately in PressCancelDownloadButton.
		case ObbDownloadState.STATE_FAILED_CANCELED:
			//ユーザーによってキャンセル処理
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "キャンセルされました。\n\nアプリを終了します。";
						
			this._IsFinished = true;
			break;
		
		case ObbDownloadState.STATE_FAILED:
			//失敗
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "予期せぬエラーが発生しました。\nアプリを終了します。";

			this._IsFinished = true;
			break;

		// Unknown states change nothing beyond the panel toggle made earlier in this frame.
		default:
			break;
		}

		// Runs in the same frame in which a terminal state is first seen, after its text has been
		// set, so the result button appears together with the message.
		if (this._IsFinished) {
			this._LoadButtonGroup.SetActive(false);
			this._ResultButtonPanel.SetActive(true);
		}
	}

	/// <summary>結果ボタンが押された時の動作(OK・終了ボタンが押された時　再度展開するか終了の処理）</summary>
	public void PressResultButton()
	{
		// _IsSuccess becomes true only when Update sees STATE_COMPLETED, and every error path sets
		// it to false or leaves it false, so a press after any failure quits, while a press after
		// a completed download starts the copy.
		if (this._IsSuccess) {
			this.StartCoroutine(this.DeployOBBToStreamingAssets());
		} else {
			Application.Quit();
		}
	}

	/// <summary>取得キャンセルボタンが押された時の動作</summary>
	public void PressCancelDownloadButton()
	{
		// Only the UI and _IsSuccess change. The downloader is not called and _IsFinished keeps
		// its value, so while a fetch is active, Update keeps polling, and a later STATE_COMPLETED
		// would set _IsSuccess back to true and replace this text.
		this._IsSuccess = false;
		
		this.ChangeDialogHeader(ObbLoadManager.Header.CONFIRM);
		_StateText.text = "ダウンロードを中止します。\n通信環境をご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";
		
		this._LoadButtonGroup.SetActive(false);
		// The result button shown here quits the app, because _IsSuccess was just cleared.
		this._ResultButtonPanel.SetActive(true);
	}

	/// <summary>OBBの取得ボタンが押された時の処理(メイン画面)</summary>
	public void LoadObbFile()
	{
		// OBB取っているか
		string expPath = GooglePlayDownloader.GetExpansionFilePath();
		// A null expansion path is reported as a storage shortage and ends the flow: _IsFinished
		// is set, _IsFetching stays false so Update never polls, and _IsSuccess is not touched
		// here.
		if (expPath == null) {
			//端末の空き容量が不足の場合
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "空き容量が不足しています。\n内部ストレージ、もしくは\nSDカードをご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";

			this._IsFinished = true;
			
			this._LoadButtonGroup.SetActive(false);
			this._ResultButtonPanel.SetActive(true);
			
		} else {
			// OBB 取ってるか？
			string mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
			// A null main path means no OBB is present: _IsFetching turns on Update's polling, and
			// FetchOBB starts the download. From then on, Update controls the dialog, the progress
			// panel and the result state.
			if (mainPath == null) {
				//OBBを持っていない
				this._IsFetching = true;
				
				GooglePlayDownloader.FetchOBB();
				
			} else {
				//OBB持っている
				this.StartCoroutine(this.DeployOBBToStreamingAssets());
			}
		}
	}



	/// <summary>永続領域へデプロイ済みかどうか</summary>
	/// <returns>全ファイルデプロイ済みならばtrue</returns>
	private bool IsDeployed() {
		// Existence is the only test, so a truncated or outdated file still counts as deployed.
		// The first missing file returns false without checking the rest, and an empty list would
		// return true.
		foreach (string filePath in this.files) {
			string path = Application.persistentDataPath;
			// Splitting on '/' and combining segment by segment builds the path with the platform
			// separator. For example, B_KY_001/SC_B_KY_001_intVal.usm becomes the persistent data
			// path joined with B_KY_001 and then the file name, while PUMJ.acf, with no folder,
			// lands directly under the persistent data path. The coroutine builds its write
			// targets the same way, so both agree on every path.
			string[] dir = filePath.Split('/');
			for (int i = 0; i < dir.Length; i++) {
				path = Path.Combine(path, dir[i]);
			}
			if (!File.Exists(path)) {
				return false;
			}
		}
		
		return true;
	}

	/// <summary>OBBからデプロイ</summary>
	/// <returns></returns>
	private IEnumerator DeployOBBToStreamingAssets() {
		//ダウンロードダイアログを表示
		_dialog.SetActive(true);
		// Resets the dialog to the status-only layout before any work; both button groups stay
		// hidden until an error shows the result panel or the scene changes.
		this._ProgressPanel.SetActive(false);
		
		this._LoadButtonGroup.SetActive(false);
		this._ResultButtonPanel.SetActive(false);


		// expansionFilesPath is treated as the main OBB file: its length is the size checked
		// against the free space below.
		string mainPath = this.ExFile.expansionFilesPath;
		Debug.Log("Application.persistentDataPath = "+Application.persistentDataPath);
		// Runs once per list entry before the free-space check, so this clean-up also happens on a
		// run that then stops for lack of space.
		foreach (string filePath in this.files) {
			string path = Path.Combine(Application.persistentDataPath, filePath);
			this.ExFile.deleteDirectory(path);
		}
		FileInfo fi = new FileInfo(mainPath);
		// The whole OBB size counts as the space required, and both sides are compared as decimals
		// in whatever unit checkFreeSpace returns. Equal values pass, so the check fails only when
		// free space is strictly smaller.
		decimal obb_filesize = (decimal)fi.Length;
		decimal space_size = new FileCtrl().checkFreeSpace();
		
		if(space_size < obb_filesize)
		{
			//空き容量が不足をしているため
			this._IsSuccess = false;
			
			this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
			_StateText.text = "データをコピー出来ません。\n内部ストレージ、もしくは\nSDカードをご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";
			
			this._LoadButtonGroup.SetActive(false);
			this._ResultButtonPanel.SetActive(true);
			// yield break ends the coroutine without calling setIsDownload or loading a scene, so
			// the download flag keeps its current value.
			yield break;
		}

		// From here on, the BOOT header stays up unless an error replaces it, and the status text
		// is rewritten for each file.
		this.ChangeDialogHeader(ObbLoadManager.Header.BOOT);

		_StateText.alignment = TextAnchor.MiddleCenter;
		_StateText.text = "   起動準備を行っています...\nしばらくお待ちください";

		//画面が固まらないように一回処理を返す
		yield return null;

		Debug.Log("Application.streamingAssetsPath="+Application.streamingAssetsPath);
		Debug.Log("Application.persistentDataPath="+Application.persistentDataPath);

		// index starts at 1, so the first file shows as 1 / N. It advances only after a file has
		// been written or found already present, so after a failure it is left at the number of
		// the file that failed.
		int fileNum = this.files.Length;
		int index = 1;
		foreach (string filePath in this.files)
		{
			// The counter text is rewritten before each read; with three files it would show 1 /
			// 3, 2 / 3 and 3 / 3 in turn.
			_StateText.text = string.Format("   起動準備を行っています...\nしばらくお待ちください\n\n{0} / {1}", index, fileNum);

			// Path.Combine keeps the '/' separators in filePath and points inside the streaming
			// assets folder. WWW is used because on Android that folder lives inside the packaged
			// archive and cannot be opened with the File API.
			string path = Path.Combine(Application.streamingAssetsPath, filePath);

			//OBB内の各ファイルのパスを読み込み元とする
			WWW www = new WWW(path);
			
			//WWWクラスでファイル読み込み
			yield return www;
			// A read error on any single file stops the whole copy. Files already written stay
			// where they are, and the download flag is not cleared.
			if (www.error != null) {
				this._IsSuccess = false;
				
				this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
				
				_StateText.text = "ダウンロードデータが破損している可能性があります。\n一度アプリをアンインストールして、再度インストールして下さい。\n\nアプリを終了します。";
				this._LoadButtonGroup.SetActive(false);
				this._ResultButtonPanel.SetActive(true);
				yield break;
			}

			//ゲーム起動時にロードできるように、コピー先を永続領域のパスにしておく
			string targetPath = Application.persistentDataPath;
			// Directories are created one level at a time for every segment except the last. For
			// R_KY_011/R_KY_011_ma.usm, the persistent data path joined with R_KY_011 is created
			// if it is missing, and after the loop, targetPath names the file itself.
			string[] dir = filePath.Split('/');
			for (int i = 0; i < dir.Length; i++) {
				targetPath = Path.Combine(targetPath, dir[i]);
				
				//ディレクトリが存在しない場合は、newでディレクトリ作成
				if (i < dir.Length - 1 && !Directory.Exists(targetPath)) {
					try{
						// Any exception while creating a directory stops the copy with a generic
						// message and shows the quit-only result button.
						Directory.CreateDirectory(targetPath);
					}catch(System.Exception){
						//ディレクトリ作成時に例外
						this._IsSuccess = false;
						
						this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);
						
						_StateText.text = "コピー時に問題が発生しました。\n\nアプリを終了します。";
						
						this._LoadButtonGroup.SetActive(false);
						this._ResultButtonPanel.SetActive(true);
						yield break;
					}
				}
			}

			//ファイルが既にある可能性があるため、存在チェック
			if (!File.Exists(targetPath)) {
				//File.WriteAllBytesでバイナリデータを出力する
				try{
					File.WriteAllBytes(targetPath, www.bytes);
				}catch(System.Exception){
					//書き込み時に例外
					this._IsSuccess = false;

					this.ChangeDialogHeader(ObbLoadManager.Header.ERROR);

					_StateText.text = "コピー時に問題が発生しました。\n内部ストレージ、もしくは\nSDカードをご確認の上、\n再度お試し下さい。\n\nアプリを終了します。";

					this._LoadButtonGroup.SetActive(false);
					this._ResultButtonPanel.SetActive(true);
					yield break;
				}

			}
			// Advances for both written and already-present files, so the counter reaches the list
			// length once the last entry is handled.
			index++;
		}
		
		// The flag is cleared only after every file has been read and then written or found
		// present. With the flag false, the next Start takes the normal branch and loads
		// _NextSceneName directly if IsDeployed finds every file.
		this.ExFile.setIsDownload(false);
		// The scene change happens in the same frame as the flag update, so nothing else in this
		// class runs after a successful copy.
		Application.LoadLevel(this._NextSceneName);
	}
}
