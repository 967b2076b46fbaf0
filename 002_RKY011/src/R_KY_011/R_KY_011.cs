/*
 * Holds shared timing constants and a duration chosen from the lottery result, plus an enum of
 * continuation and promotion patterns for continuation effects.
 */
using UnityEngine;

namespace R_KY_011
{
    /// <summary>演出パターンと継続時間の定義。
    /// </summary>
    public static class R_KY_011
    {
        //各演出パターン継続時間

        /// <summary>継続演出用、演出前アニメーション最大時間
        /// </summary>
        public const int PRE_BASE_DURATION = 48;

        public const int PRE_BASE_DURATION_VERSA = 64;

        public const int KEIZOKU_DURATION = 325;

        /// <summary>継続演出用、メインアニメーション最大時間
        /// </summary>
        public const int BASE_DURATION = 575;

        public const int PREPARE_DURATION = 30;

        public const int SHOKAKU_DURATION = 70;

        public const int FAINT_DURATION = 200;

        /// <summary>
        /// Returns 227 when the current result is IsNormal341 and 233 for every other result.
        /// </summary>
        public static int GetLastDuration()
        {
            if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsNormal341)
            {
                return 227;
            }
            else
            {
                return 233;
            }
        }

        /// <summary>各演出継続パターンと、各昇格演出継続パターン
        /// </summary>
        public enum Pattern
        {
            なし,
            チャンス突入,
            チャンス継続,
            突入からボーナス,
            継続からボーナス,
        };
    }
}
