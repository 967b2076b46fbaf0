/*
 * Fills the scrolling help dialog of the settings screens with fixed Japanese help text that
 * explains each setting. Each of the three static methods looks up the same child path under the
 * dialog passed in and overwrites that object's UI Text. They differ only in the text they write:
 * play-settings help, a longer training-settings help, and a training variant that adds an
 * enhancement-pack note and extra rules for the reserve-ball and reach stops.
 */
using UnityEngine;

using UnityEngine.UI;

public class UIParamSetting : MonoBehaviour
{
    /// <summary>
    /// Describes these settings: exchange rate, reserve-ball stop, reach stop, jackpot skip, auto
    /// zoom, backlight and launch/payout sound. Transform.Find returns null when the path is
    /// missing, so a dialog without that hierarchy throws NullReferenceException here.
    /// </summary>
    public static void SetHelpTextToDialogPlaySettingHelp( ScreenBase dlg )
    {
        dlg.transform.Find( "Scroll View/Viewport/Content/Text" ).gameObject.GetComponent<Text>().text = "・交換率(玉→海＄)\n交換率の設定を行います。\n設定はデータに反映されます。\n\n・保留玉打ち止め\n指定の玉数での打ち止めを\n設定することが出来ます。\n\n・リーチ時打ち止め\n「ON」に設定すると\nリーチ時に打ち止めを行う様に\n設定することが出来ます。\n\n・大当りスキップ\n「ON」に設定すると\n大当りのラウンド間を\nスキップします。\n設定後の大当りより\n有効になります。\n\n・オートズーム\n「ON」に設定すると\nリーチ演出時に画面を自動で\nズームにします。\n\n・バックライト\n「OFF」に設定すると\nバックライトが端末の設定に\n従って消える様になります。\n端末の設定メニューで\nご確認下さい。\n\n・打ち出し/賞球音\n「OFF」に設定すると\n打ち出し時の音や賞球音が\n鳴らなくなります。";
    }

    /// <summary>
    /// Covers the same items as the play help, plus normal and high-probability odds, high-speed
    /// mode, lend unit and auto lend.
    /// </summary>
    public static void SetHelpTextToDialogTrainingSettingHelp( ScreenBase dlg )
    {
        dlg.transform.Find( "Scroll View/Viewport/Content/Text" ).gameObject.GetComponent<Text>().text = "・交換率(玉→海＄)\n交換率の設定を行います。\n設定はデータに反映されます。\n\n・通常時大当り確率\n通常時、及び時短中の\n大当り確率を設定出来ます。\n大当り確率の設定後に\n入賞した玉より有効です。\n\n・確変中大当り確率\n確変中の大当り確率を\n設定出来ます。\n大当り確率の設定後に\n入賞した玉より有効です。\n\n・高速モード\n「ON」に設定すると\n高速モードが開始します。\n変動中、及び大当り中は\n設定出来ません。\n\n・保留玉打ち止め\n指定の玉数での打ち止めを\n設定することが出来ます。\n\n・リーチ時打ち止め\n「ON」に設定すると\nリーチ時に打ち止めを行う様に\n設定することが出来ます。\n\n・大当りスキップ\n「ON」に設定すると\n大当りのラウンド間を\nスキップします。\n設定後の大当りより\n有効になります。\n\n・玉貸し単位\n玉貸しを行う時に\n使用する「海＄」の設定を行います。\n\n・自動貸し出し\n「ON」に設定すると\n持ち玉が無くなった時に\n自動で玉が貸し出されます。\n\n・オートズーム\n「ON」に設定すると\nリーチ演出時に画面を自動で\nズームにします。\n\n・バックライト\n「OFF」に設定すると\nバックライトが端末の設定に\n従って消える様になります。\n端末の設定メニューで\nご確認下さい。\n\n・打ち出し/賞球音\n「OFF」に設定すると\n打ち出し時の音や賞球音が\n鳴らなくなります。";
    }

    /// <summary>
    /// Opens by saying that items which can't be selected become selectable once the enhancement
    /// pack is bought. It also adds two rules: during time-short and high-probability play the
    /// reserve stop uses the set value plus four balls, and the reserve stop takes priority over
    /// the reach stop, so launching continues during a reach.
    /// </summary>
    public static void SetHelpTextToDialogTrainingSettingHelpStrengPack( ScreenBase dlg )
    {
        dlg.transform.Find( "Scroll View/Viewport/Content/Text" ).gameObject.GetComponent<Text>().text = "選択出来ない項目については\n機能強化パックを購入すると\n選択可能になります。\n\n・交換率(玉→海＄)\n交換率の設定を行います。\n設定はデータに反映されます。\n\n・通常時大当り確率\n通常時、及び時短中の\n大当り確率を設定出来ます。\n大当り確率の設定後に\n入賞した玉より有効です。\n\n・確変中大当り確率\n確変中の大当り確率を\n設定出来ます。\n大当り確率の設定後に\n入賞した玉より有効です。\n\n・高速モード\n「ON」に設定すると\n高速モードが開始します。\n変動中、及び大当り中は\n設定出来ません。\n\n・保留玉打ち止め\n指定の玉数での打ち止めを\n設定することが出来ます。\n時短中、及び確変中は\n電チュー入賞を想定し、\n設定値に４玉を足した\n数値で打ち止めが反映されます。\n\n・リーチ時打ち止め\n「ON」に設定すると\nリーチ時に打ち止めを行う様に\n設定することが出来ます。\n保留玉打ち止めを\n設定している場合は\n保留玉打ち止めが優先され、\nリーチ時でも打ち出しが\n行われます。\n\n・大当りスキップ\n「ON」に設定すると\n大当りのラウンド間を\nスキップします。\n設定後の大当りより\n有効になります。\n\n・玉貸し単位\n玉貸しを行う時に\n使用する「海＄」の設定を行います。\n\n・自動貸し出し\n「ON」に設定すると\n持ち玉が無くなった時に\n自動で玉が貸し出されます。\n\n・オートズーム\n「ON」に設定すると\nリーチ演出時に画面を自動で\nズームにします。\n\n・バックライト\n「OFF」に設定すると\nバックライトが端末の設定に\n従って消える様になります。\n端末の設定メニューで\nご確認下さい。\n\n・打ち出し/賞球音\n「OFF」に設定すると\n打ち出し時の音や賞球音が\n鳴らなくなります。";
    }
}
