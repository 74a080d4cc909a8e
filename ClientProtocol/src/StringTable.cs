/*
 * Holds the client's Chinese display text and web page addresses as public static fields. They are
 * static but not const, so any code can overwrite them at run time. Entries containing {0} or {1}
 * are composite format strings to fill with string.Format. Entries wrapped in [ff0000]...[-] carry
 * inline colour markup: ff0000 is red as a hex RGB value, and [-] closes the tag.
 */
using UnityEngine;

/// <summary>
/// 定义字符串常量
/// </summary>
public static class StringTable
{
    /// <summary>
    /// Addresses of web pages for the home page, quick registration, password recovery, member
    /// area, shop, recharge and game rules.
    /// </summary>
    public static string urlHome = @"http://www.game-portal.example";
    public static string urlQuickRegister = @"http://www.game-portal.example/FastRegist/Quick_reg1.aspx";
    public static string urlForgetPassword = @"http://www.game-portal.example/passport/safe/forgetpassword.aspx";
    public static string urlMember = @"http://www.game-portal.example/member/";
    public static string urlShop = @"http://www.game-portal.example/shop/";
    public static string urlRecharge = @"http://m.game-portal.example/order/Casher";
    public static string urlRule = @"http://www.game-portal.example/plazastart/gamehelp-htm/GuanDanTTZ.htm";
    #region 键
    /// <summary>
    /// Language, product and game names.
    /// </summary>
    public static string chinese = "中文";
    public static string game = "游戏";
    public static string guandan = "掼蛋";
    public static string nanJingMajiang = "南京麻将";
    public static string guandanTTZ = "掼蛋团团转";
    public static string ellatia = "云杉";
    /// <summary>
    /// Login-screen labels and button captions; the spaces inside the btnName entries are part of
    /// the displayed text.
    /// </summary>
    public static string userName = "用户名";
    public static string nickName = "昵称";
    public static string login = "登录";
    public static string exit = "退出";
    public static string fastRegister = "快速注册";
    public static string retrievePwd = "找回密码";
    public static string becomeVIP = "成为会员";
    public static string playersOnline = "人在线";
    public static string btnNameQuickJoin = "快速加入";
    public static string btnNameEnter = "进   入";
    public static string btnNameReady = "准   备";
    public static string btnNameLogout = "登   出";
    public static string btnNameBack = "返   回";
    public static string room = "房间";
    public static string table = "桌子";
    public static string connectServer = "连接服务器";
    public static string succeed = "成功";
    public static string failed = "失败";

    /// <summary>
    /// Player profile labels; spaces inside entries such as level and winRate are part of the text.
    /// </summary>
    public static string name = "名称";
    public static string level = "等    级";
    public static string vipLevel = "会员等级";
    public static string score = "积分";
    public static string bean = "豆子";
    public static string coin = "金币";
    public static string winRate = "胜    率";
    public static string runRate = "逃跑率";
    /// <summary>
    /// Pieces of card-game messages: the words for giving a card, the text around a remaining-card
    /// count, the four suit names, and the big (King) and small (king) jokers, whose field names
    /// differ only in letter case.
    /// </summary>
    public static string give = "给";
    public static string aPieceOf = "一张";
    public static string nameTagFront = "剩余";
    public static string nameTagBack = "张";
    public static string spade = "黑桃";
    public static string heart = "红桃";
    public static string club = "梅花";
    public static string diamond = "方片";
    public static string King = "大王";
    public static string king = "小王";
    public static string visitor = "游客";

    /// <summary>
    /// historyScoreIndex takes one round number and historyScoreIndex2 a first and a last round;
    /// string.Format(historyScoreIndex2, 1, 3) gives the text for rounds 1 to 3.
    /// </summary>
    public static string historyScoreIndex = "第{0}局";
    public static string historyScoreIndex2 = "第{0}-{1}局";
    public static string gamePoint = "游戏积分：";
    public static string gameBean = "游戏积分：";
    /// <summary>
    /// Startup and network messages, including the prompt shown when the version file cannot be
    /// parsed.
    /// </summary>
    public static string networkNeededAsk = "您需要联网才能游戏，请检查您的网络设置！";
    public static string versionFileBadFormat = "版本文件格式错误，请连接网络后，重新打开游戏！";
    /// <summary>
    /// Update prompts: {0} is the newest version and {1} the installed one, and \n starts a new
    /// line. The force variant says that play requires updating. Both advise updating over Wi-Fi.
    /// </summary>
    public static string newVersionDetectedAsk = "最新版本:V{0}\n当前版本:V{1}\n新版本推出后，旧版本可能不稳定，是否更新？\n\n(建议在WIFI环境下更新)";
    public static string newForceVersionDetectedAsk = "最新版本:V{0}\n当前版本:V{1}\n您的版本过低，需要更新才能进行游戏，是否更新？\n\n(建议在WIFI环境下更新)";
    public static string welcome = "欢迎来到云杉世界！";
    /// <summary>
    /// Registration validation messages. They state the rules: user names of 4 to 14 characters,
    /// made of digits, letters and underscores; passwords of 6 to 15 characters, with no leading or
    /// trailing space and no Chinese characters.
    /// </summary>
    public static string regUserNameNull = "您好，用户名不能为空，请重新填写！";
    public static string regUserNameLenIllegal = "您好，用户名的长度最少4位，最多14位！";
    public static string regUserNameIllegal = "您好，用户名只能由数字、字母和下划线构成！";
    public static string regPwdNull = "您好，密码不能为空，请重新填写！";
    public static string regPwdLenIllegal = "您好，密码的长度最少6位，最多15位！";
    public static string regPwdIllegal1 = "您好，密码的第一位和最后一位不能为空格！";
    public static string regPwdIllegal2 = "您好，密码中不能含有中文！";
    public static string regSuc = "恭喜您注册成功！";
    public static string regFail = "用户名或密码不合法，请重新注册！";
    /// <summary>
    /// Progress and status lines for loading, version checking, downloading, connecting,
    /// registering and logging in.
    /// </summary>
    public static string signSuc = "登录奖励领取成功";
    public static string loading = "加载中，请稍候...";
    public static string loaded = "加载完成";
    public static string verChecking = "校验版本，请稍候...";
    public static string downloading = "正在下载...";
    public static string connecting = "正在连接，请稍候...";
    public static string connected = "连接成功";
    public static string registering = "注册中，请稍候...";
    public static string autologining = "自动登录中...";
    public static string logining = "正在登录，请稍候...";
    public static string logined = "登录成功";
    public static string loadGameList = "加载游戏房间列表";
    public static string enterLobby = "进入大厅";
    /// <summary>
    /// Quit confirmations; gameQuitAsk warns that leaving a game in progress counts as fleeing and
    /// is penalised.
    /// </summary>
    public static string logonQuitAsk = "您确定退出游戏吗？";
    public static string gameQuitAsk = "逃跑有惩罚，您确定离开吗？";
    public static string trustExit = "您确定托管退出吗？";

    /// <summary>
    /// {0} is the score change for fleeing, shown in red; screenShotTo takes the path of the saved
    /// screenshot.
    /// </summary>
    public static string fleePunish = "由于逃跑，积分[ff0000]{0}[-]!";
    public static string screenShotTo = "截图至：{0}";
    public static string notSeatYet = "您还没有选择座位入座！";
    public static string readyCannot = "您好，准备状态不能换座位。";
    public static string curStateCannotReady = "你当前账号处于游戏状态，不允许准备！";
    /// <summary>
    /// Tribute phase texts: jinGong is paying tribute, huanGong is returning it, and kangGong is
    /// refusing it for the round, each with its selection and multi-card warnings.
    /// </summary>
    public static string jinGonging = "进贡中...";
    public static string huanGonging = "还贡中...";
    public static string kangGong = "本局抗贡...";
    public static string passFaild = "必须出牌哦";
    public static string cantJinGongMultiCards = "不能贡多张牌哦";
    public static string cantHuanGongMultiCards = "不能还多张牌哦";
    public static string netDisconnected = "网络连接断开";
    public static string manageCountLeft = "剩余托管次数";
    public static string noCardsToJinGong = "请选择进贡牌!";
    public static string noCardsToHuanGong = "请选择还贡牌!";

    /// <summary>
    /// Error texts, each coloured red with the [ff0000]...[-] markup.
    /// </summary>
    public static string updateFaild = "[ff0000]加载失败[-]";
    public static string downloadFaild = "[ff0000]加载失败[-]";
    public static string connectFaild = "[ff0000]连接失败[-]";
    public static string loginFaild = "[ff0000]登录失败[-]";
    public static string enterRoomFaild = "[ff0000]进房间失败[-]";
    public static string quickJoinFaild = "[ff0000]快速进入失败，房间已满[-]";
    public static string jinGongFaild = "[ff0000]请进贡最大的牌[-]";
    public static string huanGongFaild = "[ff0000]还贡失败[-]";
    public static string outCardFaild = "[ff0000]出牌失败[-]";
    public static string cancelManageFaild = "[ff0000]取消托管失败[-]";

    /// <summary>
    /// Shop and item messages, covering purchase and use results, the cooldown notice and the texts
    /// telling guests they cannot use or buy items.
    /// </summary>
    public static string buyItemSuccess = "购买成功";
    public static string buyItemFailed = "[ff0000]购买失败[-]";
    public static string confirmBuy = "确定购买？";

    public static string confirmUse = "确定使用该道具？";
    public static string useItemSuccess = "道具使用成功";
    public static string useItemFailed = "道具使用失败";
    public static string failedBeanReason = "云杉豆数量不够!";
    public static string inGaming = "正在游戏中!";
    public static string failedServerReason = "服务器执行错误!";
    public static string itemCD = "道具使用冷却中，请稍后使用！";

    public static string visiterUseItemMsg = "游客不能使用道具";
    public static string visiterBuyItemMsg = "游客不能购买道具";

    public static string cardRecorderTimeRemind = "该您出牌啦！";

    /// <summary>
    /// Tooltip captions for the toolbar buttons.
    /// </summary>
    public static string toolTipHelp = "帮助";
    public static string toolTipSet = "设置";
    public static string toolTipLeft = "上一页";
    public static string toolTipRight = "下一页";
    public static string toolTipScreenShot = "截屏";
    public static string toolTipQiut = "退出";
    public static string toolTipBack = "后退";
    public static string toolTipAgent = "托管";
    public static string toolTipChat = "聊天";

	/// <summary>
	/// Prefix for the IP switch notice; the IP value follows it.
	/// </summary>
	public static string testIPSwitch = "IP切换至：";

    public static string noMicroPhone = "没有找到麦克风，无法使用语音功能！";
	public static string LookOnQuitAsk = "确定退出旁观吗？";

    /// <summary>
    /// Share texts and the matching confirmation questions for the screenshot, notice and shop
    /// share options.
    /// </summary>
    public static string shareScreenShot = "这是我在云杉手机掼蛋留下的精彩瞬间，想看更多精彩的内容吗？点击www.game-portal.example精彩即刻为您奉上！";
    public static string shareNotice = "一样的掼蛋，不一样的玩法，这样的掼蛋才叫爽";
    public static string shareShop = "云杉手机掼蛋充值大放送！充5元还可额外得1000云杉豆，心动不如心动！";

    public static string confirmShareNotice = "你想要分享云杉掼蛋公告给你的朋友吗？";
    public static string confirmShareScreenShot = "你想要分享你的精彩瞬间给你的朋友吗？";
    public static string confirmShareShop = "你想要分享云杉掼蛋商城信息给你的朋友吗？";

    /// <summary>
    /// About-box text; each \r\n\r\n puts a blank line between the contact entries.
    /// </summary>
    public static string infoAboutText = "云杉世界出品\r\n\r\n网址：www.game-portal.example\r\n\r\n新浪微博：http://e.weibo.com/examplegame\r\n\r\n邮箱：support@game-portal.example\r\n\r\nQQ群：100000";

    /// <summary>
    /// Payment results (cancelled by the user, network error, payment failed); haveOrder says a
    /// pending order is being cancelled.
    /// </summary>
    public static string cancelBySelf = "用户中途取消";
    public static string netWrong = "网络连接出错";
    public static string payFailed = "订单支付失败";

    public static string haveOrder = "发现未完成订单，正在取消订单，请稍候再试";

    /// <summary>
    /// 功能未开放时显示的文本
    /// </summary>
    public static string weikaifang = "未开放";


    /// <summary>
    /// Two halves of one sentence about an update size in megabytes; the size value goes between
    /// them.
    /// </summary>
    public static string notifydownload1 = "您有";
    public static string notifydownload2 = "M资源需更新（为了您的流量着想请连接Wi-Fi）";

    /// <summary>
    /// Maintenance notice, followed by the message for a failed Majiang tile swap.
    /// </summary>
    public static string isupdating = "游戏正在维护中，请稍后重试";

    public static string canNotSwapMajiang = "换牌失败，请重新操作！";



    #endregion 键
}
