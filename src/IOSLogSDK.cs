/*
 * Connects game code to native iOS functions for event logging and leaderboard upload. Each static
 * wrapper passes its argument unchanged to a matching extern function bound with
 * DllImport("__Internal"), which Unity resolves against native code linked into the iOS player.
 * The wrapper makes that call only when Application.platform is IPhonePlayer, so on every other
 * platform it does nothing. The setters are one-way and return nothing. Results come back only for
 * SendLog and UploadRankData: their callbacks wait in static fields until the native side calls
 * requestSendLogFinished or requestUploadRankDataFinished by name on an instance of this
 * component. Because those slots are static, all instances share them, and each new request
 * replaces the waiting callback.
 */
using UnityEngine;
using System.Runtime.InteropServices;


    /// <summary>
    /// Derives from MonoBehaviour only so that an instance on a GameObject can receive the two
    /// reply methods. Every other member is static and works without any instance existing. Nothing
    /// in this class creates or finds that instance, so replies reach a callback only if one is
    /// present in the running scene.
    /// </summary>
    public class IOSLogSDK : MonoBehaviour
    {
        #region Log相关
        /// <summary>
        /// No EntryPoint is given, so the private extern method's own name is the symbol looked up
        /// in native code. Its name and parameter types must match the native declaration exactly.
        /// The C# compiler cannot check either of them, so renaming an extern to tidy it up breaks
        /// the binding.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void _LogSDK_InitLog(int logType);
        /// <summary>
        /// Passes logType through as a plain int with no range check, so any value, including 0 or
        /// a negative, reaches native code unchanged.
        /// </summary>
        internal static void InitLog(int logType)
        {
            // Application.platform is IPhonePlayer only in an iOS player build. In the Editor,
            // even with iOS as the build target, and on any other platform, the call is skipped
            // and the native symbol is never reached.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_InitLog(logType);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SendLog(int logType);
        /// <summary>
        /// Holds at most one pending callback for SendLog. It is static, so it survives scene loads
        /// and is read by whichever instance of this component receives the reply.
        /// </summary>
        private static OnServerCallback onSendLogCallback;
        /// <summary>
        /// Unlike UploadRankData, the callback here is optional. It is stored only inside the
        /// platform check, so off iOS the slot keeps whatever callback an earlier iOS send left
        /// there.
        /// </summary>
        internal static void SendLog(int logType, OnServerCallback callback = null)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // A null callback clears the previous one, so a send that passes no callback does
                // not run the callback from an earlier send when its reply arrives.
                onSendLogCallback = callback;
                // The callback is stored before this call so that it is already in place if the
                // native side replies while the call is still running.
                _LogSDK_SendLog(logType);
            }
        }

        /// <summary>
        /// Receives the native reply to SendLog by method name, so renaming this method or the
        /// GameObject it sits on stops the callback with no compile error. It runs whatever
        /// callback the latest send stored, even if the reply belongs to an earlier send.
        /// </summary>
        public void requestSendLogFinished(string returnValue)
        {
            // The reply is logged before the callback check, so it appears in the console even
            // when no callback is waiting. A null returnValue logs just the prefix, because string
            // concatenation treats null as empty.
            Debug.Log("requestSendLogFinished returnValue----->" + returnValue);
            // The callback runs synchronously inside this message call and is not cleared
            // afterwards. A second reply with no new SendLog between them runs the same callback
            // again. Any exception the callback throws is not caught here.
            if (onSendLogCallback != null) onSendLogCallback(returnValue);
        }
        #region 死亡日志记录
        /// <summary>
        /// Each death setter hands one value to native code and returns. Nothing in this class
        /// groups them or triggers a send, so the order of these calls does not matter here. Values
        /// are not clamped, so a score of -5 is forwarded as -5.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathScore(int score);
        internal static void SetDeathScore(int score)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathScore(score);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathDistance(int distance);
        /// <summary>
        /// Distance is an int, so the caller must convert a fractional distance before calling. For
        /// example, 123.9 cast with (int) becomes 123, because the cast truncates toward zero.
        /// </summary>
        internal static void SetDeathDistance(int distance)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathDistance(distance);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeadRoadName(int deadRoadName);
        /// <summary>
        /// The wrapper name SetDeathRoadName differs from the extern name _LogSDK_SetDeadRoadName,
        /// and only the extern name has to match native code. The value is an int, not a text name.
        /// </summary>
        internal static void SetDeathRoadName(int deadRoadName)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeadRoadName(deadRoadName);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathRevieveCount(int revieveCount);
        /// <summary>
        /// The extern's spelling is the native symbol name, so it must stay exactly as written even
        /// if the wrapper is renamed.
        /// </summary>
        internal static void SetDeathRevieveCount(int revieveCount)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathRevieveCount(revieveCount);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathItemCosts(string itemCosts);
        /// <summary>
        /// itemCosts is a string, so any structure inside it is agreed between the caller and
        /// native code. It is forwarded without parsing, trimming or a length check.
        /// </summary>
        internal static void SetDeathItemCosts(string itemCosts)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathItemCosts(itemCosts);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathDiamondNum(int diamondNum);
        /// <summary>
        /// This is a separate extern from _LogSDK_SetConsumeDiamondNum, so setting the diamond
        /// number for the death group does not call the consume-group function.
        /// </summary>
        internal static void SetDeathDiamondNum(int diamondNum)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathDiamondNum(diamondNum);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathResult(int result);
        /// <summary>
        /// result is forwarded as a raw int. This class defines no named constants for its values,
        /// so callers and native code must agree on what each number means.
        /// </summary>
        internal static void SetDeathResult(int result)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathResult(result);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathGameStar(int gameStar);
        internal static void SetDeathGameStar(int gameStar)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathGameStar(gameStar);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathCoinCollection(int coinCollection);
        internal static void SetDeathCoinCollection(int coinCollection)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathCoinCollection(coinCollection);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathGameTime(int gameTime);
        /// <summary>
        /// Game time is an int, and its unit is not fixed here, so callers and native code must
        /// agree on it. Fractions are lost before this call.
        /// </summary>
        internal static void SetDeathGameTime(int gameTime)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathGameTime(gameTime);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathItems(string items);
        /// <summary>
        /// SetDeathItems and SetDeathItemCosts take separate strings and call different externs.
        /// Passing only one of them leaves the other untouched on this side.
        /// </summary>
        internal static void SetDeathItems(string items)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathItems(items);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathPath(int path);
        internal static void SetDeathPath(int path)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathPath(path);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathHeroId(string heroId);
        internal static void SetDeathHeroId(string heroId)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathHeroId(heroId);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathParam(string param);
        /// <summary>
        /// Param and Param2 are two free-form string fields. The death, consume, charge, click,
        /// output, snapshot and page groups each have their own pair, so setting one group's pair
        /// calls only that group's externs.
        /// </summary>
        internal static void SetDeathParam(string param)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathParam(param);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetDeathParam2(string param2);
        internal static void SetDeathParam2(string param2)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetDeathParam2(param2);
            }
        }

        #endregion

        #region 消耗日志记录
        [DllImport("__Internal")]
        private static extern void _LogSDK_SetConsumeItemId(int itemId);
        /// <summary>
        /// The consume setters mirror the death ones but call their own externs. SetConsumeDistance
        /// and SetDeathDistance, for example, are distinct calls, so a value needed by both groups
        /// must be set in each.
        /// </summary>
        internal static void SetConsumeItemId(int itemId)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetConsumeItemId(itemId);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetConsumeDistance(int distance);
        internal static void SetConsumeDistance(int distance)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetConsumeDistance(distance);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetConsumeMaxLevel(int maxLevel);
        /// <summary>
        /// MaxLevel here and in the charge group are also separate externs. Passing 30 to
        /// SetConsumeMaxLevel does not set the charge group's value.
        /// </summary>
        internal static void SetConsumeMaxLevel(int maxLevel)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetConsumeMaxLevel(maxLevel);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetConsumeCardNum(int cardNum);
        internal static void SetConsumeCardNum(int cardNum)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetConsumeCardNum(cardNum);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetConsumeDiamondNum(int diamondNum);
        internal static void SetConsumeDiamondNum(int diamondNum)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetConsumeDiamondNum(diamondNum);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetConsumePath(int path);
        internal static void SetConsumePath(int path)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetConsumePath(path);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetConsumeHeroId(string heroId);
        /// <summary>
        /// Hero ids are strings in every group, while item ids such as SetConsumeItemId's argument
        /// are ints. The two kinds of id are not interchangeable at this interface.
        /// </summary>
        internal static void SetConsumeHeroId(string heroId)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetConsumeHeroId(heroId);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetConsumeParam(string param);
        internal static void SetConsumeParam(string param)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetConsumeParam(param);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetConsumeParam2(string param2);
        internal static void SetConsumeParam2(string param2)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetConsumeParam2(param2);
            }
        }

        #endregion

        #region 充值日志记录
        [DllImport("__Internal")]
        private static extern void _LogSDK_SetChargeMoney(float money);
        /// <summary>
        /// money is a single-precision float, so an amount such as 6.99 goes across as the nearest
        /// float value rather than an exact decimal. Rounding for display or comparison has to
        /// happen elsewhere.
        /// </summary>
        internal static void SetChargeMoney(float money)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetChargeMoney(money);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetChargeId(int chargeId);
        /// <summary>
        /// chargeId is an int and is forwarded without checking it against any list of known
        /// charges.
        /// </summary>
        internal static void SetChargeId(int chargeId)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetChargeId(chargeId);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetChargeLevel(int level);
        /// <summary>
        /// Level and max level are two independent calls. This code does not check that level is no
        /// greater than max level, so 12 and 10 are both forwarded as given.
        /// </summary>
        internal static void SetChargeLevel(int level)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetChargeLevel(level);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetChargeMaxLevel(int maxLevel);
        internal static void SetChargeMaxLevel(int maxLevel)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetChargeMaxLevel(maxLevel);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetChargePath(int path);
        internal static void SetChargePath(int path)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetChargePath(path);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetChargeHeroId(string heroId);
        internal static void SetChargeHeroId(string heroId)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetChargeHeroId(heroId);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetChargeParam(string param);
        internal static void SetChargeParam(string param)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetChargeParam(param);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetChargeParam2(string param2);
        internal static void SetChargeParam2(string param2)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetChargeParam2(param2);
            }
        }

        #endregion

        #region 系统点击日志记录
        [DllImport("__Internal")]
        private static extern void _LogSDK_SetClickPage(int page);
        /// <summary>
        /// Page and id are ints. No mapping from screens or buttons to these numbers lives in this
        /// class, so the caller supplies the values.
        /// </summary>
        internal static void SetClickPage(int page)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetClickPage(page);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetClickId(int id);
        internal static void SetClickId(int id)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetClickId(id);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetClickHeroId(string heroId);
        /// <summary>
        /// Same string hero id as the other groups, sent through the click group's own extern.
        /// </summary>
        internal static void SetClickHeroId(string heroId)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetClickHeroId(heroId);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetClickParam(string param);
        internal static void SetClickParam(string param)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetClickParam(param);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetClickParam2(string param2);
        internal static void SetClickParam2(string param2)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetClickParam2(param2);
            }
        }


        #endregion

        #region 产出及道具使用日志记录
        [DllImport("__Internal")]
        private static extern void _LogSDK_SetOutputItems(string items);
        /// <summary>
        /// Output items are passed as one string. Any list inside it must already be joined by the
        /// caller, because this wrapper does no formatting.
        /// </summary>
        internal static void SetOutputItems(string items)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetOutputItems(items);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetOutputGameMode(int gameMode);
        internal static void SetOutputGameMode(int gameMode)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetOutputGameMode(gameMode);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetOutputType(int type);
        /// <summary>
        /// gameMode and type are separate int calls, forwarded as given, with no check that the
        /// pair makes sense together.
        /// </summary>
        internal static void SetOutputType(int type)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetOutputType(type);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetOutputParam(string param);
        internal static void SetOutputParam(string param)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetOutputParam(param);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetOutputParam2(string param2);
        internal static void SetOutputParam2(string param2)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetOutputParam2(param2);
            }
        }
        #endregion

        #region 商店快照日志记录
        [DllImport("__Internal")]
        private static extern void _LogSDK_SetSnapHeroId(string heroId);
        /// <summary>
        /// The snapshot group uses strings for the hero and pet ids and ints for type and level.
        /// Each value is forwarded with no conversion.
        /// </summary>
        internal static void SetSnapHeroId(string heroId)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetSnapHeroId(heroId);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetSnapItems(string items);
        internal static void SetSnapItems(string items)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetSnapItems(items);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetSnapType(int type);
        internal static void SetSnapType(int type)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetSnapType(type);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetSnapLevel(int level);
        internal static void SetSnapLevel(int level)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetSnapLevel(level);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetSnapPetId(string petId);
        /// <summary>
        /// petId appears only in the snapshot group, so no other group sends a pet id through this
        /// class.
        /// </summary>
        internal static void SetSnapPetId(string petId)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetSnapPetId(petId);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetSnapParam(string param);
        internal static void SetSnapParam(string param)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetSnapParam(param);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetSnapParam2(string param2);
        internal static void SetSnapParam2(string param2)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetSnapParam2(param2);
            }
        }

        #endregion

        #region 页面跳转日志记录
        [DllImport("__Internal")]
        private static extern void _LogSDK_SetPageType(int type);
        /// <summary>
        /// Page type is an int, while from, to and remark are strings. Each is a separate native
        /// call and is forwarded unchanged.
        /// </summary>
        internal static void SetPageType(int type)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetPageType(type);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetPageFrom(string from);
        /// <summary>
        /// From and to are independent setters. Nothing here requires both to be set, or checks
        /// that they differ.
        /// </summary>
        internal static void SetPageFrom(string from)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetPageFrom(from);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetPageTo(string to);
        internal static void SetPageTo(string to)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetPageTo(to);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetPageRemark(string remark);
        internal static void SetPageRemark(string remark)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetPageRemark(remark);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetPageParam(string param);
        internal static void SetPageParam(string param)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetPageParam(param);
            }
        }

        [DllImport("__Internal")]
        private static extern void _LogSDK_SetPageParam2(string param2);
        internal static void SetPageParam2(string param2)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _LogSDK_SetPageParam2(param2);
            }
        }
        #endregion
        #endregion


        #region 游戏中心RANK
        [DllImport("__Internal")]
        private static extern void _GameCenter_InitRankData();
        /// <summary>
        /// The leaderboard functions are public, unlike the internal log setters, so code outside
        /// this assembly can call them. InitRankData takes no data. Nothing here forces it to run
        /// before the SetGame setters or UploadRankData.
        /// </summary>
        public static void InitRankData()
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _GameCenter_InitRankData();
            }
        }

        [DllImport("__Internal")]
        private static extern void _GameCenter_SetGameScore(int score);
        /// <summary>
        /// Score is forwarded as an int with no clamping or check against an earlier best score.
        /// Any such comparison is not done in this class.
        /// </summary>
        public static void SetGameScore(int score)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _GameCenter_SetGameScore(score);
            }
        }

        [DllImport("__Internal")]
        private static extern void _GameCenter_SetGameTime(int time);
        public static void SetGameTime(int time)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _GameCenter_SetGameTime(time);
            }
        }

        [DllImport("__Internal")]
        private static extern void _GameCenter_SetGameDistance(int distance);
        public static void SetGameDistance(int distance)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _GameCenter_SetGameDistance(distance);
            }
        }

        [DllImport("__Internal")]
        private static extern void _GameCenter_SetGameDeadRoadName(int deadRoadName);
        /// <summary>
        /// Takes the same kind of int as SetDeathRoadName but calls a different native function.
        /// Setting one does not set the other.
        /// </summary>
        public static void SetGameDeadRoadName(int deadRoadName)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _GameCenter_SetGameDeadRoadName(deadRoadName);
            }
        }

        [DllImport("__Internal")]
        private static extern void _GameCenter_SetGameOtherScore(int otherScore);
        public static void SetGameOtherScore(int otherScore)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _GameCenter_SetGameOtherScore(otherScore);
            }
        }

        [DllImport("__Internal")]
        private static extern void _GameCenter_SetGameBaseScore(int baseScore);
        /// <summary>
        /// Base score and other score are sent as two separate values. This class does not add them
        /// or compare them with SetGameScore, so base 100 and other 20 stay two calls with no total
        /// computed here.
        /// </summary>
        public static void SetGameBaseScore(int baseScore)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _GameCenter_SetGameBaseScore(baseScore);
            }
        }

        [DllImport("__Internal")]
        private static extern void _GameCenter_UploadRankData();
        /// <summary>
        /// This is a separate slot from onSendLogCallback, but it follows the same rule: only the
        /// last call's callback is kept, null included. The native reply reaches it through
        /// requestUploadRankDataFinished.
        /// </summary>
        private static OnServerCallback onUploadRankDataCallback;

        /// <summary>
        /// Uses the same reply-by-name mechanism as requestSendLogFinished but its own callback
        /// slot, so an upload reply never runs the SendLog callback and a log reply never runs this
        /// one. The callback is left in place after it runs.
        /// </summary>
        public void requestUploadRankDataFinished(string returnValue)
        {
            Debug.Log("requestUploadRankDataFinished returnValue----->" + returnValue);
            if (onUploadRankDataCallback != null) onUploadRankDataCallback(returnValue);
        }

        /// <summary>
        /// The callback is required in the signature, but null is still accepted and simply clears
        /// the slot.
        /// </summary>
        public static void UploadRankData(OnServerCallback callback)
        {
            // The callback is stored before the platform check, unlike in SendLog. Off iOS it
            // still replaces any earlier upload callback, even though no native call follows and
            // no reply will come to run it.
            onUploadRankDataCallback = callback;
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // Only this call starts the upload, so the values from the SetGame setters are not
                // sent anywhere until UploadRankData runs on an iOS player.
                _GameCenter_UploadRankData();
            }
        }
        #endregion
    }
