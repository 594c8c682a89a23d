/*
 * Keeps a table of UI texts in three languages, keyed by a code paired with a language name, and
 * swaps codes for the matching text. InitLocalizedStrings fills the table and then sets the
 * current language from the thread's UI culture. GetLocalizedString looks a code up in the current
 * language and returns the code itself when there is no entry. LocalifyControl walks a WPF element
 * tree and sends each supported element's text through GetLocalizedString. The table and the
 * current language are static fields shared by all callers, so InitLocalizedStrings has to run
 * before lookups can return translations, and a change to localLang only affects lookups made
 * after it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace CSO2_ComboLauncher
{
    /// <summary>
    /// Static, so there is one table and one current language for the whole process, and every
    /// caller sees the same state.
    /// </summary>
    static class LocalizedStrings
    {
        /// <summary>
        /// Holds the language half of every lookup key. Only "english", "schinese" and "tchinese"
        /// appear in the table. Any other value, including a different case such as "English",
        /// makes every lookup miss and return the code itself. It is public and writable, so
        /// outside code can switch the language. InitLocalizedStrings overwrites it only for the
        /// Chinese culture names in its switch.
        /// </summary>
        public static string localLang = "english";
        /// <summary>
        /// Maps a (code, language) pair to the text for that language. KeyValuePair compares both
        /// strings by value, so the pair GetLocalizedString builds fresh on each call finds the
        /// entry added here. Codes are case-sensitive: "Save" and "SAVE" are different keys. The
        /// table stays empty until InitLocalizedStrings runs, and until then every lookup falls
        /// back to the code.
        /// </summary>
        static Dictionary<KeyValuePair<string, string>, string> lStrings = new Dictionary<KeyValuePair<string, string>, string>();

        /// <summary>
        /// Fills the table first and chooses localLang second. Dictionary.Add throws
        /// ArgumentException for a pair that is already present. A second call therefore fails on
        /// the very first entry, and adding one code twice for the same language makes the first
        /// call fail at that line. A new code needs one Add per language. A language that lacks the
        /// code shows the bare code, not the English text.
        /// </summary>
        public static void InitLocalizedStrings()
        {
            // English block. Each Add pairs a code with the language name that GetLocalizedString
            // later combines with localLang, so that name must be spelled exactly as localLang
            // holds it. Trailing spaces, such as the one after the colon here, are part of the
            // text and separate it from whatever follows on screen.
            lStrings.Add(new KeyValuePair<string, string>("LANGUAGE", "english"), "Language: ");
            lStrings.Add(new KeyValuePair<string, string>("LOG", "english"), "Log");
            // Short labels like these are what LocalifyControl picks up. An element whose Text,
            // Content or Header equals a code here gets this text in its place, so the two must
            // match character for character.
            lStrings.Add(new KeyValuePair<string, string>("USER_NAME", "english"), "Nickname:");
            lStrings.Add(new KeyValuePair<string, string>("PASSWORD", "english"), "Password:");
            lStrings.Add(new KeyValuePair<string, string>("SAVE", "english"), "Save");
            lStrings.Add(new KeyValuePair<string, string>("RANDOM", "english"), "Random");
            lStrings.Add(new KeyValuePair<string, string>("FIRST_LAUNCH", "english"), "Looks like this is first time you open this launcher, GL&HF!");
            lStrings.Add(new KeyValuePair<string, string>("PLACE_AT_CSO2_ROOT", "english"), "Please place this launcher in the cso2 root folder!");
            lStrings.Add(new KeyValuePair<string, string>("OPEN_CONFIG", "english"), "Settings");
            // The code includes the exclamation mark. "GO!" and "GO" are different keys, and only
            // the first has an entry.
            lStrings.Add(new KeyValuePair<string, string>("GO!", "english"), "Start!");
            lStrings.Add(new KeyValuePair<string, string>("SERVER_NOT_ACTIVE", "english"), "Failed to connect to the server, please check the server status. or may still connecting server, you can enter the game first.");
            lStrings.Add(new KeyValuePair<string, string>("CUSTOM_ARG", "english"), "Extra startup");
            
            // Begins with a newline, so when this text is joined to other text it starts on a line
            // of its own.
            lStrings.Add(new KeyValuePair<string, string>("ONE_MESSAGE", "english"), "\nSoftware made by: LauncherDev  Server setup: ServerHost  QQ Group:100000000\nIf you're interested in technical communication, you can follow @LauncherDev on github!");
            lStrings.Add(new KeyValuePair<string, string>("OVPN_STARTING", "english"), "Getting server information...");
            // The ten seconds here is written out in each language's text. Nothing in this class
            // ties it to a value, so a change has to be made in all three entries.
            lStrings.Add(new KeyValuePair<string, string>("OVPN_STARTED", "english"), "Trying to connect server, will check after 10 seconds.");
            lStrings.Add(new KeyValuePair<string, string>("LANG_FILE_NOT_EXIST", "english"), "The file for the currently selected language could not be found, please change other language, otherwise you will encounter errors when launching the game!\n\nIf you want to use the language of your choice, please look for the relevant documents yourself.");
            lStrings.Add(new KeyValuePair<string, string>("FAILED_TO_INSTALL_TAP_DEVICE", "english"), "Failed to install the network adapter for openVPN! If you actively reject the network adapter installation, please restart to install again.\nIf the installation fails many times, please try restart your computer!");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_UPDATE", "english"), "Auto update");
            lStrings.Add(new KeyValuePair<string, string>("CLOSE_AUTOUPDATE_WARN", "english"), "In general, we do not recommend that you turn off auto update, even if your download is so slow.\nBut if you really don't need it and ready to accept game crash when you get into the game, ignore me.");
            // Quotes the English label 'Start' as a word in the text rather than looking up GO!.
            // Changing the GO! text therefore does not change this message.
            lStrings.Add(new KeyValuePair<string, string>("CONNECT_ERROR", "english"), "We do not prevent you for start game, but you will can not connect to the server after you start the game.\nIf you know it, click 'Start' again.");
            lStrings.Add(new KeyValuePair<string, string>("WAIT_CONNECT", "english"), "Please wait for the server to complete the connection before starting the game!");
            lStrings.Add(new KeyValuePair<string, string>("NO_LAUNCHER", "english"), "No 'launcher.exe' detected, trying to download automatic...");
            lStrings.Add(new KeyValuePair<string, string>("UPDATE_FAILED", "english"), "Automatic update failed. Please try again!");
            lStrings.Add(new KeyValuePair<string, string>("DOWNLOAD_UPDATE", "english"), "Need update! Starting...");
            lStrings.Add(new KeyValuePair<string, string>("START_UPDATE", "english"), "Checking updates...");
            lStrings.Add(new KeyValuePair<string, string>("NO_UPDATE", "english"), "No update for now, start the game!");
            lStrings.Add(new KeyValuePair<string, string>("UPDATE_DONE", "english"), "Update complete! Start the game!");
            // The limit of 10 here and the 4 in HIT_PW_LIMIT are written into the text of all
            // three languages. Changing a limit means editing each of those entries.
            lStrings.Add(new KeyValuePair<string, string>("HIT_NAME_LIMIT", "english"), "You cannot use this names with more than 10 digits.");
            lStrings.Add(new KeyValuePair<string, string>("CANT_LOGIN_NAME", "english"), "Names can only use numbers or letters, do not use symbols or any non-ascii characters.");
            lStrings.Add(new KeyValuePair<string, string>("HIT_PW_LIMIT", "english"), "You cannot use this passwords with more than 4 digits.");
            lStrings.Add(new KeyValuePair<string, string>("CANT_LOGIN_PW", "english"), "Passwords can only use numbers or letters, do not use symbols or any non-ascii characters.");
            // Each \n in these literals becomes a line-feed character in the shown text, because
            // C# resolves the escape in the string.
            lStrings.Add(new KeyValuePair<string, string>("ERROR_DELAY", "english"), "WARNING! IP conflict detected! You will not be able to play the game properly!\nPlease contact your network administrator or change IP segments other than 10.8.0.* !");
            lStrings.Add(new KeyValuePair<string, string>("DEFAULTNAME_BLOCK", "english"), "Please change the name before starting the game!");
            lStrings.Add(new KeyValuePair<string, string>("NO_AUTO_LOGIN", "english"), "Disable Auto Login");
            
            // DELAY1 and DELAY2 are two halves of one message, with a value placed between them.
            // DELAY1 ends in a space and DELAY2 starts with the unit. For a delay of 42, the
            // joined English reads "Server connected, delay: 42ms, you can go now!". Each half is
            // looked up on its own, so both must exist for the current language.
            lStrings.Add(new KeyValuePair<string, string>("DELAY1", "english"), "Server connected, delay: ");
            lStrings.Add(new KeyValuePair<string, string>("DELAY2", "english"), "ms, you can go now!");

            // Codes are matched letter for letter, so MANUAL_FIX and the MAUNAL_ codes below have
            // to be requested with exactly these spellings.
            lStrings.Add(new KeyValuePair<string, string>("MANUAL_FIX", "english"), "Force repair");
            lStrings.Add(new KeyValuePair<string, string>("MAUNAL_START", "english"), "Start reset all data, please wait patiently...");
            lStrings.Add(new KeyValuePair<string, string>("MAUNAL_WARN", "english"), "'Force repair' only for special needs!\nSuch as: Failed to connect to server, etc..\nIf you click 'Yes',The network adapter, openVPN files , launcher.exe and aria2 will be reinstall.\n\nContinue?");
            lStrings.Add(new KeyValuePair<string, string>("MAUNAL_DONE", "english"), "Reset complete! If the problem still exists, restart the computer and try again!");
            lStrings.Add(new KeyValuePair<string, string>("UNINSTALL_NET", "english"), "Uninstall the network adapter...");
            lStrings.Add(new KeyValuePair<string, string>("REINSTALL_VPNFILES", "english"), "Reinstall the openVPN file...");
            lStrings.Add(new KeyValuePair<string, string>("GET_LAUNCHER", "english"), "Get a new launcher.exe ...");
            lStrings.Add(new KeyValuePair<string, string>("GET_ARIA2", "english"), "Reinstall aria2 ...");
            lStrings.Add(new KeyValuePair<string, string>("INSTALL_NET", "english"), "Install the network adapter...");

            // EMPTY_NAME, EMPTY_PW and ??? are three separate codes. ??? is an ordinary string
            // key, and its text in each language covers the case where both name and password are
            // empty.
            lStrings.Add(new KeyValuePair<string, string>("EMPTY_NAME", "english"), "Can not start the game with an empty name!");
            lStrings.Add(new KeyValuePair<string, string>("EMPTY_PW", "english"), "Can not start the game with an empty password!");
            lStrings.Add(new KeyValuePair<string, string>("???", "english"), "WHAT THE FUCK THE PROBLEM WITH YOU????????\nOkey, obviously, you can't get start the game without name and password, so, do it you motherfucker!!!!!");
            // ERROR1 to ERROR5 are fragments of one report. ERROR1 ends with a label and a space,
            // and ERROR2 to ERROR4 each begin with \n. Joining them in order, with a value after
            // each of ERROR1 to ERROR4, puts every field on its own line. ERROR5 begins with two
            // \n, which leaves a blank line before the closing note.
            lStrings.Add(new KeyValuePair<string, string>("ERROR1", "english"), "OH NO! The software encountered a fatal error!\n\nError Info: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR2", "english"), "\nError module: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR3", "english"), "\nError code: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR4", "english"), "\nError method: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR5", "english"), "\n\nSome related files have been placed in the errorminidumps folder.");
            // UPDATEFAILED1 ends with a colon and a space so a reason can follow it. UPDATEFAILED2
            // is a complete sentence on its own.
            lStrings.Add(new KeyValuePair<string, string>("UPDATEFAILED1", "english"), "An error occurred while updating: ");
            lStrings.Add(new KeyValuePair<string, string>("UPDATEFAILED2", "english"), "We skipped auto-update and starting the game...");
            lStrings.Add(new KeyValuePair<string, string>("ARIA2_MOPEN", "english"), "The aria2 program is running! Please close aria2-cso2.exe and try again!");
            lStrings.Add(new KeyValuePair<string, string>("ARIA2_RFAIL", "english"), "aria2-cso2.exe failed to start! Please try again!");
            
            lStrings.Add(new KeyValuePair<string, string>("JOIN_QQQUN", "english"), "Join our QQ Group");
            lStrings.Add(new KeyValuePair<string, string>("RE_CONNECT", "english"), "Reconnect Server");
            lStrings.Add(new KeyValuePair<string, string>("MULTI_GO!", "english"), "Multi Start!");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE", "english"), "Get Online Peoples");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_START", "english"), "Start getting online people, it will takes a long time, please be patient...");
            // Ends with ": " so a number can follow. The two Chinese entries for this code end the
            // same way.
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_DONE", "english"), "Fetch complete! Current online number: ");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_DELAY", "english"), "You to others's delay: ");
            // GET_ONLINE_FW1 and GET_ONLINE_FW2 wrap a count: FW1 ends with a space and FW2 begins
            // with one. With a count of 3, the English reads "for unknown reason, we can not get
            // delay of 3 players...". The tchinese pair splits the sentence at a different point,
            // while callers still join FW1, the count and FW2 in that order.
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_FW1", "english"), "for unknown reason, we can not get delay of ");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_FW2", "english"), " players...");
            lStrings.Add(new KeyValuePair<string, string>("NO_MULTI_OPEN", "english"), "Do not open this program many times!");
            lStrings.Add(new KeyValuePair<string, string>("S_LAG", "english"), "WARNING! Exception server delay detected! You may not be able to enter the game.");
            lStrings.Add(new KeyValuePair<string, string>("HK_WARN", "english"), "The server status: You -> cn-hk -> cn-sh, So the current delay is normally!");            
            lStrings.Add(new KeyValuePair<string, string>("MAX_NAME", "english"), "Name reached upper limit, replace end...");
            lStrings.Add(new KeyValuePair<string, string>("D_START", "english"), "Call aria2 to download... Please confirm the download progress in the popup window.");
            lStrings.Add(new KeyValuePair<string, string>("RE_DOWNLOAD_WARN", "english"), "Do you want reinstall update?");
            lStrings.Add(new KeyValuePair<string, string>("RE_D?", "english"), "Do you want reinstall update? (Please click in the pop-up window)");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_RUNNING", "english"), "launcher.exe is running! Please close all related programs and start the game again!\nIf you are running a program that has nothing to do with the game and cannot be close, please re-run this program");
            lStrings.Add(new KeyValuePair<string, string>("MULTI_WARN", "english"), "WARNING!\nThis feature is only applicable if you need to use the second client to play a game (e.g., open some mode that cannot add BOT, or do some tests). Opening the second client will have a significant performance impact.\n Are you sure to continue? Your name will be add with a ");
            // DLL_MISSING1 ends with an opening double quote and DLL_MISSING2 starts with the
            // closing one, both written as \" in C#. A file name joined between them therefore
            // appears in quotes. The second half ends in a question, so the joined text reads as a
            // yes/no prompt.
            lStrings.Add(new KeyValuePair<string, string>("DLL_MISSING1", "english"), "Find a missing 'dll' file! name: \"");
            lStrings.Add(new KeyValuePair<string, string>("DLL_MISSING2", "english"), "\"!\nYou can still run the game, but you will seen some weird things.\nYOU BETTER GET THIS FILE BACK OR YOU WILL BE FUCKED!\n\nDid you want to continue?");
            // PKG_MISSING1 and PKG_MISSING2 wrap a file count in quotes the same way. The 2050
            // inside PKG_MISSING1 is literal text in every language and does not change with any
            // value here.
            lStrings.Add(new KeyValuePair<string, string>("PKG_MISSING1", "english"), "We find you are missing 'pkg' files!\nNormally there has at least \"2050\" files, but you only has \"");
            lStrings.Add(new KeyValuePair<string, string>("PKG_MISSING2", "english"), "\" files!\nWe don't know what file you missing, so you better reinstall the game!\n\nDid you want to continue?");
            lStrings.Add(new KeyValuePair<string, string>("NET_CONNECT_NEED", "english"), "NETWORK CONNECTION IS NEEDED!\nIf the network is normal, go check your DNS settings.");
            lStrings.Add(new KeyValuePair<string, string>("GAME_SERVER_ERROR", "english"), "Failed to send ping request to server, maybe the server is down.");
            
            // Ends with "version: " so a version string can follow.
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_NEW_VERSION", "english"), "New launcher version is available now! version: ");
            lStrings.Add(new KeyValuePair<string, string>("DEL_OLD_VERSION", "english"), "Delete the old launcher?");
            // SAVE_FILE_NAME1 and SAVE_FILE_NAME2 surround a file name with single quotes: the
            // first ends with ' and the second begins with it. With the name launcher.exe, the
            // English reads "Do you want the program to keep the 'launcher.exe' as the file name?
            // You don't need to change anything."
            lStrings.Add(new KeyValuePair<string, string>("SAVE_FILE_NAME1", "english"), "Do you want the program to keep the '");
            lStrings.Add(new KeyValuePair<string, string>("SAVE_FILE_NAME2", "english"), "' as the file name? You don't need to change anything.");
            
            // LAUNCHER_UPDATE_CHECK is the short label. The following codes are progress and
            // result texts, and LAUNCHER_UPDATE_NEWVERSION ends in ": " so a version can follow.
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_CHECK", "english"), "Check Update");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_START", "english"), "Checking update for launcher...");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_NEWVERSION", "english"), "New version: ");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_NONEED", "english"), "Is latest version!");

            lStrings.Add(new KeyValuePair<string, string>("DISABLE_SOME_CHECK", "english"), "No unnecessary checks");
            // AUTO_CHECK introduces the numbered codes AUTO_CHECK_1 to AUTO_CHECK_11, and
            // AUTO_CHECK_DONE closes them. The number is just part of each code string. Nothing in
            // this class counts through them, so a new step needs its own code added in every
            // language.
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK", "english"), "Auto checking if process has any problem, please wait...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_1", "english"), "Is there no other process already open? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_2", "english"), "Is launcher has been put in right position? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_3", "english"), "Is network normally? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_4", "english"), "Is openVPN driver normally? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_5", "english"), "Is openVPN files exists? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_6", "english"), "Is game server normally? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_7", "english"), "Can we connect to website server? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_8", "english"), "Can we connect to update server? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_9", "english"), "What is the latest version? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_10", "english"), "Is there not missing any 'dll' files? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_11", "english"), "Is there not missing any 'pkg' files? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_DONE", "english"), "Auto checking done!");

            // ================================ SIMPLIFIED CHINESE ================================
            lStrings.Add(new KeyValuePair<string, string>("LANGUAGE", "schinese"), "语言: ");
            // Simplified Chinese block, keyed by "schinese", which is the value localLang gets for
            // zh-CN, zh-Hans and zh-SG. Codes here must be the same strings as in the English
            // block. A code the English block has but this block lacks is shown as the bare code
            // in this language, with no fallback to English.
            lStrings.Add(new KeyValuePair<string, string>("LOG", "schinese"), "日志");
            lStrings.Add(new KeyValuePair<string, string>("USER_NAME", "schinese"), "名称:");
            lStrings.Add(new KeyValuePair<string, string>("PASSWORD", "schinese"), "密码:");
            lStrings.Add(new KeyValuePair<string, string>("SAVE", "schinese"), "保存");
            lStrings.Add(new KeyValuePair<string, string>("RANDOM", "schinese"), "随机");
            lStrings.Add(new KeyValuePair<string, string>("FIRST_LAUNCH", "schinese"), "看起来这是你第一次打开启动器, 祝你游戏开心!");
            lStrings.Add(new KeyValuePair<string, string>("PLACE_AT_CSO2_ROOT", "schinese"), "请将启动器放置于CSOL2根目录下!");
            lStrings.Add(new KeyValuePair<string, string>("OPEN_CONFIG", "schinese"), "设置");
            lStrings.Add(new KeyValuePair<string, string>("GO!", "schinese"), "开始游戏!");
            lStrings.Add(new KeyValuePair<string, string>("SERVER_NOT_ACTIVE", "schinese"), "连接服务器失败, 请尝试重新连接或切换服务器!\n如果无法解决问题,请点击解决疑难杂症,或在群100000000内获取帮助!");
            lStrings.Add(new KeyValuePair<string, string>("CUSTOM_ARG", "schinese"), "自定义启动项");
            
            // Like the English entry, this begins with a newline so it starts on its own line when
            // appended.
            lStrings.Add(new KeyValuePair<string, string>("ONE_MESSAGE", "schinese"), "\n启动器制作: LauncherDev   服务器提供: ServerHost   QQ群:100000000\n群主ID为AdminX,谨防受骗,请仔细对照QQ群!本服未以任何形式强制收费!");
            lStrings.Add(new KeyValuePair<string, string>("OVPN_STARTING", "schinese"), "获取服务器信息...");
            lStrings.Add(new KeyValuePair<string, string>("OVPN_STARTED", "schinese"), "正在尝试连接服务器, 10秒后反馈结果!");
            lStrings.Add(new KeyValuePair<string, string>("LANG_FILE_NOT_EXIST", "schinese"), "无法找到当前选择的语言的文件, 请修改语言, 否则启动游戏将会导致报错!\n\n如果你希望使用这个语言,请自行寻找相关的语言包!");
            lStrings.Add(new KeyValuePair<string, string>("FAILED_TO_INSTALL_TAP_DEVICE", "schinese"), "openVPN网络适配器安装失败! 如果您主动拒绝了安装, 请再次运行启动器安装!\n如多次安装失败, 请在重启电脑后再试!");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_UPDATE", "schinese"), "启用自动更新");

            // Same DELAY1/DELAY2 split as in English: the delay value goes between them, and
            // DELAY2 starts with the unit.
            lStrings.Add(new KeyValuePair<string, string>("DELAY1", "schinese"), "服务器连接正常, 当前延迟: ");
            lStrings.Add(new KeyValuePair<string, string>("DELAY2", "schinese"), "ms, 你现在可以开始游戏了!");

            lStrings.Add(new KeyValuePair<string, string>("MANUAL_FIX", "schinese"), "解决疑难杂症");
            lStrings.Add(new KeyValuePair<string, string>("MAUNAL_START", "schinese"), "开始重置可能出现问题的地方, 请稍安勿躁...");
            lStrings.Add(new KeyValuePair<string, string>("MAUNAL_WARN", "schinese"), "'解决疑难杂症'可以用来解决那些可能出现问题的地方.\n例如:提示无法连接服务器, 但网络正常等各种各样的情况..\n如您点击了'是'\n则将重新安装虚拟网卡,openVPN文件,客户端与aria2.\n\n是否继续?");
            lStrings.Add(new KeyValuePair<string, string>("MAUNAL_DONE", "schinese"), "重置完毕!如仍存在问题建议重启电脑后再试!");
            lStrings.Add(new KeyValuePair<string, string>("UNINSTALL_NET", "schinese"), "卸载openVPN网络适配器...");
            lStrings.Add(new KeyValuePair<string, string>("REINSTALL_VPNFILES", "schinese"), "重新安装openVPN关键文件...");
            lStrings.Add(new KeyValuePair<string, string>("GET_LAUNCHER", "schinese"), "获取一个新的launcher.exe ...");
            lStrings.Add(new KeyValuePair<string, string>("GET_ARIA2", "schinese"), "重新安装aria2 ...");
            lStrings.Add(new KeyValuePair<string, string>("INSTALL_NET", "schinese"), "安装openVPN网络适配器...");

            // Entries can appear in any order within a block, and this code sits later here than
            // in the English block. Position has no effect, because lookup uses only the code and
            // the language.
            lStrings.Add(new KeyValuePair<string, string>("CLOSE_AUTOUPDATE_WARN", "schinese"), "在一般情况下,并不建议您关闭自动更新,关闭后可能导致无法接收到更新而导致游戏闪退!\n如果由于服务器技术问题需要关闭,请无视上一条.");

            lStrings.Add(new KeyValuePair<string, string>("CONNECT_ERROR", "schinese"), "您连接服务器时出现了错误,我们并不阻止您启动游戏,但您启动游戏后将无法连接服务器!\n如您已知情,再点击一遍启动游戏即可启动.");
            lStrings.Add(new KeyValuePair<string, string>("WAIT_CONNECT", "schinese"), "请等待服务器连接完毕再启动游戏!");
            lStrings.Add(new KeyValuePair<string, string>("NO_LAUNCHER", "schinese"), "未检测到launcher.exe!尝试自动下载,请稍安勿躁...");
            lStrings.Add(new KeyValuePair<string, string>("UPDATE_FAILED", "schinese"), "自动更新失败!请再试一遍!");
            lStrings.Add(new KeyValuePair<string, string>("DOWNLOAD_UPDATE", "schinese"), "需要进行更新,正在自动更新中!");
            lStrings.Add(new KeyValuePair<string, string>("START_UPDATE", "schinese"), "开始检查更新...");
            lStrings.Add(new KeyValuePair<string, string>("NO_UPDATE", "schinese"), "已是最新版本,无需更新,启动游戏!");
            lStrings.Add(new KeyValuePair<string, string>("UPDATE_DONE", "schinese"), "更新完毕! 启动游戏!");
            lStrings.Add(new KeyValuePair<string, string>("HIT_NAME_LIMIT", "schinese"), "游戏名称最大10位!!!强行修改超过10位的名称将导致无法进入游戏!!!");
            lStrings.Add(new KeyValuePair<string, string>("CANT_LOGIN_NAME", "schinese"), "游戏名称只能使用数字和字母!请勿使用中文或符号作为名称!!!");
            lStrings.Add(new KeyValuePair<string, string>("HIT_PW_LIMIT", "schinese"), "密码最大4位!!!强行修改超过4位的密码将导致无法进入游戏!!!");
            lStrings.Add(new KeyValuePair<string, string>("CANT_LOGIN_PW", "schinese"), "密码只能使用数字和字母!请勿使用中文或符号作为密码!!!");
            lStrings.Add(new KeyValuePair<string, string>("ERROR_DELAY", "schinese"), "警告!检测到IP冲突!!!\n如果您在网吧等公共场所,这可能代表您无法正常游玩游戏!\n即使您在家中,您也仍然可能无法正常游玩!\nIP冲突一般情况下无解,祝你好运!");
            lStrings.Add(new KeyValuePair<string, string>("DEFAULTNAME_BLOCK", "schinese"), "请在更换名称后再启动游戏!!!");
            lStrings.Add(new KeyValuePair<string, string>("NO_AUTO_LOGIN", "schinese"), "关闭自动登录");

            lStrings.Add(new KeyValuePair<string, string>("EMPTY_NAME", "schinese"), "请为自己设置一个名称再启动游戏!!!!!!");
            lStrings.Add(new KeyValuePair<string, string>("EMPTY_PW", "schinese"), "请为自己设置一个密码再启动游戏!!!!!!");
            lStrings.Add(new KeyValuePair<string, string>("???", "schinese"), "操, 你真是你妈的神人, 搞个空名称空密码进游戏你是想当空气人吗?????");
            // These ERROR1 to ERROR5 entries keep the same leading \n layout as the English set,
            // so the joined report breaks lines in the same places.
            lStrings.Add(new KeyValuePair<string, string>("ERROR1", "schinese"), "哦不!程序发生了一个致命错误!\n\n错误信息: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR2", "schinese"), "\n错误模块: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR3", "schinese"), "\n错误编码: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR4", "schinese"), "\n错误方法: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR5", "schinese"), "\n\n如果您需要帮助,请记得截图此页面!\n此外,在errorminidumps文件夹内生成了一些错误的相关资料!");
            lStrings.Add(new KeyValuePair<string, string>("UPDATEFAILED1", "schinese"), "更新时遇见了一个错误: ");
            lStrings.Add(new KeyValuePair<string, string>("UPDATEFAILED2", "schinese"), "已跳过自动更新,并启动游戏...");
            lStrings.Add(new KeyValuePair<string, string>("ARIA2_MOPEN", "schinese"), "目前有一个已经存在的aria2-cso2.exe进程!请关闭该程序后再试!");
            lStrings.Add(new KeyValuePair<string, string>("ARIA2_RFAIL", "schinese"), "aria2启动失败!请观察提示的报错!如已解决问题,请再试一遍!");
            
            lStrings.Add(new KeyValuePair<string, string>("JOIN_QQQUN", "schinese"), "加入QQ群");
            lStrings.Add(new KeyValuePair<string, string>("RE_CONNECT", "schinese"), "重新连接服务器");
            lStrings.Add(new KeyValuePair<string, string>("MULTI_GO!", "schinese"), "游戏多开");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE", "schinese"), "获取在线人数");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_START", "schinese"), "开始获取在线人数,这个过程时间较长,请稍安勿躁......\n注:无法获取未关闭防火墙的在线玩家,因此会存在小幅误差!");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_DONE", "schinese"), "算上你,当前在线人数为: ");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_DELAY", "schinese"), "你跟所有在线玩家的联机延迟: ");
            // The count is joined between two separately translated halves, so each language can
            // place its own words on both sides of the number. Callers join FW1, the count and FW2
            // regardless of where each language splits the sentence.
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_FW1", "schinese"), "尝试获取");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_FW2", "schinese"), "名玩家的延迟时失败,已自动忽略!");
            lStrings.Add(new KeyValuePair<string, string>("NO_MULTI_OPEN", "schinese"), "请勿进行多开操作!!!");
            lStrings.Add(new KeyValuePair<string, string>("S_LAG", "schinese"), "警告!检测到异常延迟!进入游戏后可能会长时间黑屏!!");
            lStrings.Add(new KeyValuePair<string, string>("HK_WARN", "schinese"), "提示:cn-hk并不是一个独立的服务器,它与cn-sh相连,两者为一个服务器!");
            lStrings.Add(new KeyValuePair<string, string>("MAX_NAME", "schinese"), "名称已达上限, 替换结尾的字符...");
            lStrings.Add(new KeyValuePair<string, string>("D_START", "schinese"), "调用aria2进行下载... 请在弹出的窗口上确认下载进度!");
            lStrings.Add(new KeyValuePair<string, string>("RE_DOWNLOAD_WARN", "schinese"), "你是否也想重新下载更新包?");
            lStrings.Add(new KeyValuePair<string, string>("RE_D?", "schinese"), "是否重新下载更新包? (请在弹出的窗口中进行确认)");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_RUNNING", "schinese"), "launcher.exe仍在运行!请先关闭相关程序后再继续!\n如果你正在开着一个与CSO2无关并且无法暂时关闭的程序,那么请重新运行本启动器后再继续!");
            lStrings.Add(new KeyValuePair<string, string>("MULTI_WARN", "schinese"), "警告!\n游戏多开仅适用于需要的情况（如：开启那些无法加BOT的模式,或进行一些必要的测试）, 并且会带来显著的性能影响!\n是否继续? 您的名字后面将会出现一个");
            lStrings.Add(new KeyValuePair<string, string>("DLL_MISSING1", "schinese"), "发现Bin目录下缺少dll文件!\ndll名称: \"");
            lStrings.Add(new KeyValuePair<string, string>("DLL_MISSING2", "schinese"), "\"\n您仍然可以尝试运行游戏,但大概率会出现错误!\n因此,您最好把那些缺失的dll文件给找回来!\n\n忽视此警告,并继续?");
            // Contains \n line breaks and the same quoted 2050 as the other languages. The count
            // joined after it is closed by the quote at the start of PKG_MISSING2.
            lStrings.Add(new KeyValuePair<string, string>("PKG_MISSING1", "schinese"), "发现Data目录下缺少部分pkg文件!\n在通常情况下,Data目录内拥有至少\"2050\"个pkg文件\n而您只有\"");
            lStrings.Add(new KeyValuePair<string, string>("PKG_MISSING2", "schinese"), "\"个pkg文件!\n这代表您的游戏未能完整的安装完毕!\n为了防止出现问题,请重新安装游戏,否则将可能出现预料之外的问题!\n\n忽视此警告,并继续?");
            lStrings.Add(new KeyValuePair<string, string>("NET_CONNECT_NEED", "schinese"), "要联网才能玩CSO2!\n如果您的网络正常,请检查DNS设置.\n或使用' ipconfig /flushdns '来刷新DNS缓存.");
            lStrings.Add(new KeyValuePair<string, string>("GAME_SERVER_ERROR", "schinese"), "向上海服务器发送ping请求失败,游戏服务器当前可能不可用.");
            
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_NEW_VERSION", "schinese"), "新启动器已可进行更新!版本: ");
            lStrings.Add(new KeyValuePair<string, string>("DEL_OLD_VERSION", "schinese"), "删除旧版本的启动器?");
            lStrings.Add(new KeyValuePair<string, string>("SAVE_FILE_NAME1", "schinese"), "你是否希望启动器更新完毕后名字仍然是 '");
            lStrings.Add(new KeyValuePair<string, string>("SAVE_FILE_NAME2", "schinese"), "' ?你不需要改任何地方,甚至包括你创建的快捷方式.");
            
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_CHECK", "schinese"), "检查更新");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_START", "schinese"), "正在检查启动器的更新...");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_NEWVERSION", "schinese"), "新版本: ");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_NONEED", "schinese"), "已是最新版本!");

            lStrings.Add(new KeyValuePair<string, string>("DISABLE_SOME_CHECK", "schinese"), "关闭不必要的检查");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK", "schinese"), "启动器已开始自检,这根据网络或系统状况可能占用不同的时间,请等待...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_1", "schinese"), "启动器是否没有被多开? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_2", "schinese"), "启动器是否放在正确位置? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_3", "schinese"), "网络是否正常? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_4", "schinese"), "openVPN网卡驱动是否正常? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_5", "schinese"), "openVPN关键文件是否正常? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_6", "schinese"), "游戏服务器是否正常? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_7", "schinese"), "是否可以连接到网页服务器? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_8", "schinese"), "是否可以连接到更新服务器? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_9", "schinese"), "启动器的最新版本是? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_10", "schinese"), "游戏关键dll文件是否均存在? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_11", "schinese"), "游戏关键资源文件是否均存在? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_DONE", "schinese"), "自检进行完毕!");
            // =================================== TRADITIONAL CHINESE ======================================

            lStrings.Add(new KeyValuePair<string, string>("LANGUAGE", "tchinese"), "語言:");
            // Traditional Chinese block, keyed by "tchinese", which localLang gets for zh-TW,
            // zh-MO, zh-HK and zh-Hant. The same rules apply: codes must match the English ones
            // exactly, and a missing code shows as the bare code.
            lStrings.Add(new KeyValuePair<string, string>("LOG", "tchinese"), "日誌");
            lStrings.Add(new KeyValuePair<string, string>("USER_NAME", "tchinese"), "名稱:");
            lStrings.Add(new KeyValuePair<string, string>("PASSWORD", "tchinese"), "密碼:");
            lStrings.Add(new KeyValuePair<string, string>("SAVE", "tchinese"), "保存");
            lStrings.Add(new KeyValuePair<string, string>("RANDOM", "tchinese"), "隨機");
            lStrings.Add(new KeyValuePair<string, string>("FIRST_LAUNCH", "tchinese"), "看起來這是你第一次打開啟動器, 祝你游戲開心!");
            lStrings.Add(new KeyValuePair<string, string>("PLACE_AT_CSO2_ROOT", "tchinese"), "請將啟動器放置於CSOL2根目錄下!");
            lStrings.Add(new KeyValuePair<string, string>("OPEN_CONFIG", "tchinese"), "設定");
            lStrings.Add(new KeyValuePair<string, string>("GO!", "tchinese"), "開始遊戲!");
            lStrings.Add(new KeyValuePair<string, string>("SERVER_NOT_ACTIVE", "tchinese"), "連接伺服器失敗, 請嘗試切換伺服器, 如果無法解決問題請加QQ群:100000000 來獲得幫助!");
            lStrings.Add(new KeyValuePair<string, string>("CUSTOM_ARG", "tchinese"), "自訂義參數");
            // GOOD_TO_GO has an entry only under tchinese. Under english or schinese, a lookup of
            // this code returns the string GOOD_TO_GO itself.
            lStrings.Add(new KeyValuePair<string, string>("GOOD_TO_GO", "tchinese"), "伺服器連接正常, 你現在可以開始遊戲了!");
            lStrings.Add(new KeyValuePair<string, string>("ONE_MESSAGE", "tchinese"), "\n啟動器製作: LauncherDev   伺服器提供: ServerHost   QQ群:100000000\n不論您從哪裡拿到本啟動器,都歡迎您來QQ群內进行交流!");
            lStrings.Add(new KeyValuePair<string, string>("OVPN_STARTING", "tchinese"), "獲取伺服器訊息...");
            lStrings.Add(new KeyValuePair<string, string>("OVPN_STARTED", "tchinese"), "正在嘗試連接伺服器, 10秒後反應結果!");
            lStrings.Add(new KeyValuePair<string, string>("LANG_FILE_NOT_EXIST", "tchinese"), "無法找到當前選擇的語言的文件, 請修改語言, 強行開始遊戲將會導致出現錯誤!\n\n如果你希望使用這個語言,請自己尋找相關的語言文件!");
            lStrings.Add(new KeyValuePair<string, string>("FAILED_TO_INSTALL_TAP_DEVICE", "tchinese"), "openVPN網路適配器安裝失敗! 如果您主動拒絕了安裝, 請再次運行啟動器進行安裝!\n如多次安裝失敗, 請在重啟電腦後再試!");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_UPDATE", "tchinese"), "啟動自動升級");

            // Same DELAY1/DELAY2 split around the delay value.
            lStrings.Add(new KeyValuePair<string, string>("DELAY1", "tchinese"), "伺服器連接正常, 当前延遲: ");
            lStrings.Add(new KeyValuePair<string, string>("DELAY2", "tchinese"), "ms, 你現在可以開始遊戲了!");

            lStrings.Add(new KeyValuePair<string, string>("MANUAL_FIX", "tchinese"), "解決疑難雜症");
            lStrings.Add(new KeyValuePair<string, string>("MAUNAL_START", "tchinese"), "開始重置可能出現問題的地方, 請耐心等待...");
            lStrings.Add(new KeyValuePair<string, string>("MAUNAL_WARN", "tchinese"), "'解決疑難雜症'可以用來解決那些可能出現問題的地方.\n例如:無法連接伺服器, 但網路正常等各種各樣的情況..\n如您點擊了'是'\n則將重新安裝網絡適配器,openVPN文件,客戶端與aria2.\n\n是否繼續?");
            lStrings.Add(new KeyValuePair<string, string>("MAUNAL_DONE", "tchinese"), "重置完畢!如仍存在問題建議重啟電腦後再試!");
            lStrings.Add(new KeyValuePair<string, string>("UNINSTALL_NET", "tchinese"), "卸載openVPN網路適配器...");
            lStrings.Add(new KeyValuePair<string, string>("REINSTALL_VPNFILES", "tchinese"), "重新安裝openVPN關鍵文件...");
            lStrings.Add(new KeyValuePair<string, string>("GET_LAUNCHER", "tchinese"), "獲取一個新的launcher.exe ...");
            lStrings.Add(new KeyValuePair<string, string>("GET_ARIA2", "tchinese"), "重新安裝aria2 ...");
            lStrings.Add(new KeyValuePair<string, string>("INSTALL_NET", "tchinese"), "安裝openVPN網路適配器...");

            lStrings.Add(new KeyValuePair<string, string>("CLOSE_AUTOUPDATE_WARN", "tchinese"), "在一般情況下,我們並不希望您關閉自動升級,不然遊戲可能會出現錯誤!\n如果由於伺服器出現問題需要關閉,請繼續.");

            lStrings.Add(new KeyValuePair<string, string>("CONNECT_ERROR", "tchinese"), "與伺服器的連接出現問題,我們並不阻止您開始遊戲,但是開始遊戲後將無法連接伺服器!\n如您已知情,再點擊一遍開始遊戲即可.");
            lStrings.Add(new KeyValuePair<string, string>("WAIT_CONNECT", "tchinese"), "請等待與伺服器連接完畢後再開始遊戲!");
            lStrings.Add(new KeyValuePair<string, string>("NO_LAUNCHER", "tchinese"), "未能發現launcher.exe!嘗試自動下載...");
            lStrings.Add(new KeyValuePair<string, string>("UPDATE_FAILED", "tchinese"), "自動升級失敗,請再試一遍!");
            lStrings.Add(new KeyValuePair<string, string>("DOWNLOAD_UPDATE", "tchinese"), "需要進行更新,已自動開始進行!");
            lStrings.Add(new KeyValuePair<string, string>("START_UPDATE", "tchinese"), "開始檢查遊戲...");
            lStrings.Add(new KeyValuePair<string, string>("NO_UPDATE", "tchinese"), "不需要進行更新,開始遊戲!");
            lStrings.Add(new KeyValuePair<string, string>("UPDATE_DONE", "tchinese"), "更新完畢! 開始遊戲!");
            lStrings.Add(new KeyValuePair<string, string>("HIT_NAME_LIMIT", "tchinese"), "遊戲名稱最大10位!!!強行使用超過10位的名稱將導致無法進入遊戲!!!");
            lStrings.Add(new KeyValuePair<string, string>("CANT_LOGIN_NAME", "tchinese"), "遊戲名稱只能使用數字和字母!請勿使用中文或符號作為名稱!!!");
            lStrings.Add(new KeyValuePair<string, string>("HIT_PW_LIMIT", "tchinese"), "密碼最大4位!!!強行使用超過4位的密碼會導致無法進入遊戲!!!");
            lStrings.Add(new KeyValuePair<string, string>("CANT_LOGIN_PW", "tchinese"), "密碼只能使用數字和字母!請勿使用中文或符號作為密碼!!!");
            lStrings.Add(new KeyValuePair<string, string>("ERROR_DELAY", "tchinese"), "警告!檢測到IP衝突!!!\n如果你在網吧等公開場所,這可能意味著你將無法玩遊戲!\n即使你在家裡,也很有可能無法玩!\n解決IP衝突非常的困難,祝你好運!");
            lStrings.Add(new KeyValuePair<string, string>("DEFAULTNAME_BLOCK", "tchinese"), "請在更換名稱後再開始遊戲!!!");
            lStrings.Add(new KeyValuePair<string, string>("NO_AUTO_LOGIN", "tchinese"), "關閉自動登入");

            lStrings.Add(new KeyValuePair<string, string>("EMPTY_NAME", "tchinese"), "請為自己設置一個名稱後再開始遊戲!!!!!!");
            lStrings.Add(new KeyValuePair<string, string>("EMPTY_PW", "tchinese"), "請為自己設置一個密碼後再開始遊戲!!!!!!");
            lStrings.Add(new KeyValuePair<string, string>("???", "tchinese"), "名稱也不寫密碼也不寫, 你是想當空氣人嗎??????");
            lStrings.Add(new KeyValuePair<string, string>("ERROR1", "tchinese"), "哦天哪!程序發生了一個致命的錯誤!\n\n錯誤訊息: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR2", "tchinese"), "\n錯誤模塊: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR3", "tchinese"), "\n錯誤編碼: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR4", "tchinese"), "\n錯誤方法: ");
            lStrings.Add(new KeyValuePair<string, string>("ERROR5", "tchinese"), "\n\n程序保留了一些訊息生成在了errorminidumps資料夾內,請記得查看!");
            lStrings.Add(new KeyValuePair<string, string>("UPDATEFAILED1", "tchinese"), "更新時遇見了一個錯誤: ");
            lStrings.Add(new KeyValuePair<string, string>("UPDATEFAILED2", "tchinese"), "已跳過更新,并開始遊戲...");
            lStrings.Add(new KeyValuePair<string, string>("ARIA2_MOPEN", "tchinese"), "有一個aria2-cso2.exe正在運行中!請先關閉它!");
            lStrings.Add(new KeyValuePair<string, string>("ARIA2_RFAIL", "tchinese"), "aria2啟動失敗,請留意新窗口中的報錯!如果解決了,請再試一遍!");
            
            lStrings.Add(new KeyValuePair<string, string>("JOIN_QQQUN", "tchinese"), "加入QQ群");
            lStrings.Add(new KeyValuePair<string, string>("RE_CONNECT", "tchinese"), "重新連接伺服器");
            lStrings.Add(new KeyValuePair<string, string>("MULTI_GO!", "tchinese"), "開啟多個遊戲");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE", "tchinese"), "獲取在線人數");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_START", "tchinese"), "開始獲取在線人數,這個過程很長,請耐心等待...\n注意:無法獲取未關閉防火墻的玩家,因此數字很有可能不準!");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_DONE", "tchinese"), "算上你, 當前的在線人數為: ");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_DELAY", "tchinese"), "你與所有在線玩家的聯機延遲: ");
            // FW1 here is a single character, and FW2 carries the rest of the sentence after the
            // count.
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_FW1", "tchinese"), "有");
            lStrings.Add(new KeyValuePair<string, string>("GET_ONLINE_FW2", "tchinese"), "個玩家在獲取延遲時失敗,已經被忽略了!");
            lStrings.Add(new KeyValuePair<string, string>("NO_MULTI_OPEN", "tchinese"), "請不要再次開啟本程序!!!");
            lStrings.Add(new KeyValuePair<string, string>("S_LAG", "tchinese"), "警告!發現了異常延遲!開啟遊戲后可能會長時間保持黑屏!!");
            lStrings.Add(new KeyValuePair<string, string>("HK_WARN", "tchinese"), "提示:cn-hk不是獨立伺服器,它跟cn-sh是相連的,請以上方延遲為準!");
            lStrings.Add(new KeyValuePair<string, string>("MAX_NAME", "tchinese"), "名稱已達到上限, 替換結尾的字符...");
            lStrings.Add(new KeyValuePair<string, string>("D_START", "tchinese"), "使用aria2下載... 請在新出現的窗口上確認下載進度!");
            lStrings.Add(new KeyValuePair<string, string>("RE_DOWNLOAD_WARN", "tchinese"), "你是否也想重新下载更新包?");
            lStrings.Add(new KeyValuePair<string, string>("RE_D?", "tchinese"), "是否重新下載更新包? (請在新窗口中進行確認)");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_RUNNING", "tchinese"), "launcher.exe仍然在運行!請關閉相關程式後再開始遊戲!\n如果您正在開著一個與CSO2無關,並且無法暫時關閉的程式,請重新運行本啟動器!");
            lStrings.Add(new KeyValuePair<string, string>("MULTI_WARN", "tchinese"), "警告!\n開多個遊戲僅適用於需要的情況（例如：開啟無法添加BOT的模式,或進行一些必要的測試）, 並且會帶來顯著地性能影響!\n是否繼續? 您的名字後面將會出現一個");
            lStrings.Add(new KeyValuePair<string, string>("DLL_MISSING1", "tchinese"), "Bin資料夾內缺少部分dll! dll名稱: \"");
            lStrings.Add(new KeyValuePair<string, string>("DLL_MISSING2", "tchinese"), "\"\n你可以繼續開始遊戲,但你應該會遇見錯誤.\n所以,你最好把不見的dll給找回來!\n\n是否忽略此警告,并繼續?");
            lStrings.Add(new KeyValuePair<string, string>("PKG_MISSING1", "tchinese"), "您的Data資料夾內缺少部分pkg文件!\n在正常情況下,Data資料夾內擁有至少\"2050\"個pkg文件,而您只有\"");
            lStrings.Add(new KeyValuePair<string, string>("PKG_MISSING2", "tchinese"), "\"個文件!\n這代表您的遊戲出現了問題,最好重新進行安裝,否則將會出現一些問題!\n\n忽视此警告,并继续?");
            lStrings.Add(new KeyValuePair<string, string>("NET_CONNECT_NEED", "tchinese"), "需要網路連接以遊玩CSO2!\n如果網路正常,去檢查DNS設定.\n或用' ipconfig /flushdns '刷新DNS的緩存.");
            lStrings.Add(new KeyValuePair<string, string>("GAME_SERVER_ERROR", "tchinese"), "向上海伺服器發送ping請求失敗,可能伺服器當前關機了.");
            
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_NEW_VERSION", "tchinese"), "程式可以更新了! 新的版本: ");
            lStrings.Add(new KeyValuePair<string, string>("DEL_OLD_VERSION", "tchinese"), "刪除舊的程式?");
            lStrings.Add(new KeyValuePair<string, string>("SAVE_FILE_NAME1", "tchinese"), "你是否希望程式仍然使用 '");
            lStrings.Add(new KeyValuePair<string, string>("SAVE_FILE_NAME2", "tchinese"), "' 作為自己的名字?你不需要改變任何東西.");
            
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_CHECK", "tchinese"), "檢查更新");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_START", "tchinese"), "正在檢查啟動器的更新...");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_NEWVERSION", "tchinese"), "新版本: ");
            lStrings.Add(new KeyValuePair<string, string>("LAUNCHER_UPDATE_NONEED", "tchinese"), "已經是最新版本了!");

            lStrings.Add(new KeyValuePair<string, string>("DISABLE_SOME_CHECK", "tchinese"), "關閉不是必須的檢查");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK", "tchinese"), "程式已開始自我檢查,這應該不會很久,請等一下...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_1", "tchinese"), "程式只有一個? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_2", "tchinese"), "程式放在了正確的地方? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_3", "tchinese"), "網路正常? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_4", "tchinese"), "openVPN虛擬網路正常? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_5", "tchinese"), "openVPN重要文件正常? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_6", "tchinese"), "遊戲伺服器正常? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_7", "tchinese"), "程式可以連接到網頁伺服器? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_8", "tchinese"), "程式可以連接到更新伺服器? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_9", "tchinese"), "程式的最新版本是? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_10", "tchinese"), "沒有少掉關鍵的dll文件? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_11", "tchinese"), "沒有少掉關鍵的pkg文件? ...");
            lStrings.Add(new KeyValuePair<string, string>("AUTO_CHECK_DONE", "tchinese"), "自我檢查已經好了!");
            // Runs after every entry is added. The match uses the exact, case-sensitive name of
            // CurrentUICulture, which is the display language rather than the formatting culture.
            // Names not listed, such as "zh" on its own or any non-Chinese culture, keep "english".
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
            {
                // Simplified-script names (mainland, script-only and Singapore tags) all map to
                // schinese.
                case "zh-CN":
                case "zh-Hans":
                case "zh-SG":
                    localLang = "schinese";
                    break;
                // Traditional-script names, including the Hong Kong and Macao tags, map to
                // tchinese. A name outside both groups leaves localLang unchanged, including any
                // value assigned before this method ran.
                case "zh-TW":
                case "zh-MO":
                case "zh-HK":
                case "zh-Hant":
                    localLang = "tchinese";
                    break;
            }
        }

        /// <summary>
        /// Rewrites the displayed text of each element in uiControls, treating that text as a code.
        /// Text that is not a code stays as it is, because GetLocalizedString returns unknown input
        /// unchanged. The code is replaced by its translation, so calling again after changing
        /// localLang does not retranslate elements already done, unless the current text is itself
        /// a code.
        /// </summary>
        public static void LocalifyControl(UIElementCollection uiControls)
        {
            // Visits only the elements passed in, plus the children of any Grids and GroupBoxes
            // found below them. Only properties are assigned, never the collection, so the foreach
            // enumeration is not disturbed.
            foreach (UIElement v in uiControls)
            {
                // The checks run in this order and the first match wins. CheckBox derives from
                // ToggleButton, not Button, so it needs its own branch. Content and Header are
                // read with 'as string', so non-string content such as an image or nested panel
                // becomes null. GetLocalizedString returns that null, and the property is then set
                // to null. Any other element type, such as Label, TextBox, StackPanel or Border,
                // is skipped along with all of its children.
                if (v is TextBlock)
                {
                    (v as TextBlock).Text = GetLocalizedString((v as TextBlock).Text);
                }
                else if (v is CheckBox)
                {
                    (v as CheckBox).Content = GetLocalizedString((v as CheckBox).Content as string);
                }
                else if (v is Button)
                {
                    (v as Button).Content = GetLocalizedString((v as Button).Content as string);
                }
                else if (v is Grid)
                {
                    // Recurses into the Grid's children, so nested Grids are handled to any depth.
                    // The Grid itself has no text to replace.
                    LocalifyControl((v as Grid).Children);
                }
                else if (v is GroupBox)
                {
                    (v as GroupBox).Header = GetLocalizedString((v as GroupBox).Header as string);
                    // The GroupBox's Content must be a Grid. Any other content makes 'as Grid'
                    // return null, and reading Children then throws NullReferenceException. That
                    // exception is not caught here and ends the whole pass. The Header is
                    // translated first, so it has already been replaced when that happens.
                    LocalifyControl(((v as GroupBox).Content as Grid).Children);
                }
            }
        }

        /// <summary>
        /// Returns the text for strCode in localLang as it is at the time of the call. With
        /// localLang "english", "GO!" gives "Start!"; with "schinese" it gives that block's entry.
        /// "Hello", which is not a code, comes back as "Hello", and null comes back as null.
        /// </summary>
        public static string GetLocalizedString(string strCode)
        {
            // The indexer throws KeyNotFoundException when the pair is absent. This catch turns
            // that, and any other exception from the lookup, into the fallback below.
            try
            {
                // A new pair is built on every call. It matches a stored pair whenever both
                // strings are equal, even though the string instances differ.
                return lStrings[new KeyValuePair<string, string>(strCode, localLang)];
            }
            catch
            {
                // Falls back to the input itself. Untranslated codes therefore appear on screen as
                // the code, and ordinary text passes through untouched. LocalifyControl relies on
                // this to walk every element without knowing which ones carry codes.
                return strCode;
            }
        }
    }
}
