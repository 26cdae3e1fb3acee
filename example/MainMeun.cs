/*
 * Builds the main menu scene in code: the settings loader, a camera with its effects and looping
 * music, a rolling walnut, and the menu window with the settings, credits, quit, share, share
 * content and authorization windows. Window creates a window's children from the GameObject fields
 * of an initializer type, and Wire and Child find them by name. Every name looked up with Child
 * must therefore exist, or be made with UI first; a missing one gives null, and the next
 * AddComponent on it throws. Controllers and buttons are linked by setting each other's fields,
 * and Finisher ties each window's hiding to the end of a tween.
 */
using UnityEngine;

public static partial class Scenes {
	static void MainMeun() {
		Loader();
		GameObject cam = new GameObject("Main Camera");
		Camera camera = cam.AddComponent<Camera>();
		Vignetting vig = cam.AddComponent<Vignetting>();
		// The effect keeps blur 45 while disabled; SetMainMeunCameraEffect is handed this same
		// component below.
		vig.blur = 45;
		vig.enabled = false;
		cam.AddComponent<AntialiasingAsPostEffect>().enabled = false;
		SetMainMeunCameraEffect menuEffect = cam.AddComponent<SetMainMeunCameraEffect>();
		menuEffect.cameraEffectQualitySettingsApply = cam.AddComponent<CameraEffectQualitySettingsApply>();
		menuEffect.vig = vig;
		AudioSource music = cam.AddComponent<AudioSource>();
		music.clip = new AudioClip { name = "music" };
		music.loop = true;
		cam.AddComponent<SetMusicVolume>().audioSource = music;

		GameObject walnut = new GameObject("RollingWalnut");
		walnut.transform.position = new Vector3(6, -3, 0);
		walnut.AddComponent<Rigidbody>();
		ReInitWallNutInConfigScene rolling = walnut.AddComponent<ReInitWallNutInConfigScene>();
		rolling.obj = walnut;
		// startPos is a copy of the position, because Vector3 is a struct, so it keeps (6, -3, 0)
		// however the walnut later moves.
		rolling.startPos = walnut.transform.position;
		rolling.endX = -6;
		rolling.v0 = 4;

		// the main menu
		GameObject menu = UI("MainMeunWindow", null);
		// Menu buttons are placed top to bottom by local y, from 137.1279 for Play down to -380
		// for EoeAd.
		GameObject play = UI("PlayButton", menu, 0, 137.1279f);
		GameObject settingButton = UI("SettingButton", menu, 0, 40);
		UI("MoreGameButton", menu, 0, -40).AddComponent<MainMeunMoreAppsClick>();
		GameObject quitButton = UI("QuitButton", menu, 0, -120);
		UI("DelimiterBar", menu);
		UI("BackgroundRec", menu);
		GameObject giftiz = UI("GiftizButton", menu, -20.64198f, -250);
		// Of the five Giftiz children, only background2 and background3 start inactive.
		foreach (string part in new[] { "background1", "background2", "background3", "background", "background_1" })
			UI(part, giftiz).SetActive(part != "background2" && part != "background3");
		// Wire fills whichever GameObject fields of GiftizButtonControler are named like these
		// children; Child compares names ignoring case.
		Wire<GiftizButtonControler>(giftiz);
		UI("ShareButton", menu, -20.64198f, -320);
		UI("EoeAd", menu, 0, -380).AddComponent<EoeAdClick>();
		UILabel highScoreLabel = Label("HighScoreLabel", menu, "High Score", 0, 250);
		UILabel highScoreShowLabel = Label("HighScoreShowLabel", menu, "0", 0, 220);
		// Both labels also get a UILocalize, which leaves the text given here until a key is set.
		ShowHighScoreScript highScore = highScoreLabel.gameObject.AddComponent<ShowHighScoreScript>();
		highScore.highScoreLabel = highScoreLabel.gameObject.AddComponent<UILocalize>();
		highScore.highScoreShowLabel = highScoreShowLabel.gameObject.AddComponent<UILocalize>();
		GameObject progressBar = UI("ProgressBar", menu, 0, -600);
		progressBar.AddComponent<UISlider>();
		// The menu's animation controller takes its GameObject fields from same-named children of
		// the menu window.
		MainMeunAnimationController menuAnim = Wire<MainMeunAnimationController>(menu);
		// Hides the menu once the tween on PlayButton ends, after something enables the finisher.
		menuAnim.onFinishedController = Finisher(play, menu);
		PlayButtonClick playClick = play.AddComponent<PlayButtonClick>();
		playClick.progressBar = progressBar;
		playClick.progressBarLabel = Label("ProgressBarLabel", progressBar, "");
		playClick.mainCmaera = camera;
		playClick.macinMeunAnimCrtler = menuAnim;

		// the settings
		GameObject settings = Window("SettingsWindow", typeof(SettingsWindowInitialize));
		SettingsWindowInitialize settingsInit = Wire<SettingsWindowInitialize>(settings);
		SettingsMeunAnimationController settingsAnim = Wire<SettingsMeunAnimationController>(settings);
		settingsAnim.onFinishedController = Finisher(Child(settings, "SETTINGS"), settings);
		UIToggle[] boxes = new UIToggle[3];
		string[] qualities = { "SIMPLE", "BALANCED", "BEST" };
		for (int i = 0; i < 3; i++) {
			// The three boxes share the settings window as parent, so checking one clears the
			// others. Each reports through its own OnActivate1, OnActivate2 or OnActivate3
			// message.
			GameObject box = Child(settings, qualities[i]);
			boxes[i] = box.AddComponent<UIToggle>();
			boxes[i].eventName = "OnActivate" + (i + 1);
			box.AddComponent<SettingCheckBoxActiveEvents>().widget = boxes[i];
		}
		settingsInit.checkBox_SIMPLE = boxes[0];
		settingsInit.checkBox_BALANCED = boxes[1];
		settingsInit.checkBox_BEST = boxes[2];
		GameObject musicSlider = Child(settings, "MusicSlider");
		// OnSliderChange goes to components on the slider's own object, so the label and bar
		// handlers are added to MusicSlider as well.
		settingsInit.musicSliderScript = musicSlider.AddComponent<UISlider>();
		MusicVolSliderEvent musicLabel = musicSlider.AddComponent<MusicVolSliderEvent>();
		musicLabel.sliderScript = settingsInit.musicSliderScript;
		musicLabel.musicVolLabel = Child(settings, "MusicVolValue").AddComponent<UILabel>();
		musicSlider.AddComponent<MusicSliderBarChangeEvent>().uislider = settingsInit.musicSliderScript;
		GameObject sefSlider = Child(settings, "SEFSlider");
		settingsInit.sefSliderScript = sefSlider.AddComponent<UISlider>();
		SEVolSliderEvent sefLabel = sefSlider.AddComponent<SEVolSliderEvent>();
		sefLabel.sliderScript = settingsInit.sefSliderScript;
		sefLabel.sefVolLabel = Child(settings, "SEFVolValue").AddComponent<UILabel>();
		Child(settings, "FeedbackButton").AddComponent<SettingsWindowFeedbackButtonClick>();
		// Added on the BackButton child, while its fields are filled from the whole settings
		// window.
		SettingsMeunBackButtonClick settingsBack = Wire<SettingsMeunBackButtonClick>(settings, Child(settings, "BackButton"));
		settingsBack.criticalObj = settingsBack.gameObject;
		settingsBack.mainMeunAnimCrtler = menuAnim;
		settingsBack.settingsMeunAnimCrtler = settingsAnim;
		settingsBack.musicSliderScript = settingsInit.musicSliderScript;
		settingsBack.sefSliderScript = settingsInit.sefSliderScript;
		SettingsButtonClick settingsClick = settingButton.AddComponent<SettingsButtonClick>();
		settingsClick.mainMeunAnimCrtler = menuAnim;
		settingsClick.settingsMeunAnimCrtler = settingsAnim;

		// the credits
		GameObject credits = Window("CreditsWindow", typeof(CreditsWindowInitialize));
		Wire<CreditsWindowInitialize>(credits);
		CreditsWindowAnimationController creditsAnim = Wire<CreditsWindowAnimationController>(credits);
		creditsAnim.onFinishedController = Finisher(Child(credits, "CREDITS"), credits);
		// CreditsButton sits in the settings window, and its click gets both the settings and the
		// credits controllers.
		SettingsMeunCreditsButtonClick creditsClick = Child(settings, "CreditsButton").AddComponent<SettingsMeunCreditsButtonClick>();
		creditsClick.settingsMeunAnimCrtler = settingsAnim;
		creditsClick.creditsWindowAnimCrtler = creditsAnim;
		CreditsWindowBackClick creditsBack = Child(credits, "BackButton").AddComponent<CreditsWindowBackClick>();
		creditsBack.criticalObj = creditsBack.gameObject;
		creditsBack.settingsMeunAnimCrtler = settingsAnim;
		creditsBack.creditsWindowAnimCrtler = creditsAnim;

		// quitting
		GameObject quitWindow = UI("QuitConfirmWindow", null);
		UI("CancelButton", quitWindow).AddComponent<QuitConfirmWindowCancelButtonClicked>().confirmWindow = quitWindow;
		UI("ConfirmQuitButton", quitWindow).AddComponent<QuitConfirmWindowQuitButtonClicked>();
		// The quit confirmation starts hidden. QuitButtonClick gets it, with PlayButton as its
		// criticalObj.
		quitWindow.SetActive(false);
		QuitButtonClick quitClick = quitButton.AddComponent<QuitButtonClick>();
		quitClick.confirmWindow = quitWindow;
		quitClick.criticalObj = play;

		// sharing
		GameObject share = Window("ShareWindow", typeof(ShareWindowInitializ));
		Wire<ShareWindowInitializ>(share);
		ShareWindowAnimationController shareAnim = Wire<ShareWindowAnimationController>(share);
		shareAnim.onFinishedController = Finisher(Child(share, "SHARE_THE_GAME"), share);
		// ShareText is made under the share window rather than from a field. The email, SMS and
		// both WeChat buttons share this one label as their content.
		UILabel shareText = Label("ShareText", share, "I knock bottles down with a walnut in Walnut Bowling!");
		// Finds the ShareButton made earlier in the menu.
		GameObject shareButton = Child(menu, "ShareButton");
		ShareButtonClick shareClick = shareButton.AddComponent<ShareButtonClick>();
		shareClick.mainMeunAnimCrtler = menuAnim;
		shareClick.shareWindowAnimCrtler = shareAnim;
		shareClick.shareButtonHelper = shareButton.AddComponent<ShareButtonClickHelper>();
		ShareWindowBackButton shareBack = Child(share, "BackButton").AddComponent<ShareWindowBackButton>();
		shareBack.criticalObj = shareBack.gameObject;
		shareBack.mainMeunAnimCrtler = menuAnim;
		shareBack.shareWindowAnimCrtler = shareAnim;

		// The share content window is built the same way, from ShareContentInitialize's fields.
		GameObject content = Window("ShareContent", typeof(ShareContentInitialize));
		Wire<ShareContentInitialize>(content);
		ShareContentAnimationController contentAnim = Wire<ShareContentAnimationController>(content);
		contentAnim.ShareWindow = content;
		contentAnim.onFinishedController = Finisher(Child(content, "SHARE_THE_GAME"), content);
		PostButtonClick post = Child(content, "PostButton").AddComponent<PostButtonClick>();
		post.contentText = Child(content, "contentInput").AddComponent<UILabel>();
		post.followUsCheckBox = Child(content, "followUs").AddComponent<UIToggle>();
		post.shareWindowAnimCrtler = shareAnim;
		post.shareContentAnimCrtler = contentAnim;
		ShareContentCancelClick contentBack = Child(content, "BackButton").AddComponent<ShareContentCancelClick>();
		contentBack.criticalObj = contentBack.gameObject;
		contentBack.shareWindowAnimCrtler = shareAnim;
		contentBack.shareContentAnimCrtler = contentAnim;

		// Click handlers are attached by the shareButton1 to shareButton5 names before the loop
		// below renames them; after renaming, Child could no longer find them by those names.
		ShareWindowSelectedClick sinaWeibo = Child(share, "shareButton1").AddComponent<ShareWindowSelectedClick>();
		sinaWeibo.shareWindowAnimCrtler = shareAnim;
		sinaWeibo.shareContentAnimCrtler = contentAnim;
		// The SinaWeibo button gets the content window's PostButton.
		sinaWeibo.postButton = post.gameObject;
		Child(share, "shareButton2").AddComponent<EmailShareClicked>().content = shareText;
		Child(share, "shareButton3").AddComponent<ShortMessageShareClicked>().content = shareText;
		Child(share, "shareButton4").AddComponent<WechatShareClicked>().content = shareText;
		Child(share, "shareButton5").AddComponent<WechatMomentsShareClicked>().content = shareText;
		string[] services = { "SinaWeibo", "Email", "SMS", "WeChat", "WeChatMoments" };
		// shareButton1 to 5 become SinaWeiboButton, EmailButton, SMSButton, WeChatButton and
		// WeChatMomentsButton.
		for (int i = 0; i < services.Length; i++) Child(share, "shareButton" + (i + 1)).name = services[i] + "Button";

		// authorization management
		GameObject auth = Window("AuthorizationManage", typeof(AuthorizationMangeInitialize));
		Wire<AuthorizationMangeInitialize>(auth);
		AuthorizationManageAnimationController authAnim = Wire<AuthorizationManageAnimationController>(auth);
		authAnim.onFinishedController = Finisher(Child(auth, "AUTHORIZATION"), auth);
		ManageAuthorizationClicked manage = Child(share, "CheckAuthorization").AddComponent<ManageAuthorizationClicked>();
		manage.shareWindowAnimCrtler = shareAnim;
		manage.authorizationAnimCrtler = authAnim;
		// The deauthorization confirm is a child of the authorization window, made with UI, and
		// starts hidden.
		GameObject confirm = UI("DeauthorizationConfirmWindow", auth);
		DeauthorizationRemoveButtonClick remove = UI("RemoveButton", confirm).AddComponent<DeauthorizationRemoveButtonClick>();
		remove.confirmWindow = confirm;
		UI("CancelButton", confirm).AddComponent<DeauthorizationCancelButtonClick>().confirmWindow = confirm;
		confirm.SetActive(false);
		GameObject mainContent = Child(auth, "AuthorizationMainContent");
		UILabel status = Label("SinaWeiboStatus", mainContent, "");
		AuthorizationManageMainButtonLableStatueUpdate statue = status.gameObject.AddComponent<AuthorizationManageMainButtonLableStatueUpdate>();
		statue.functionName = "IsSinaWeiboAuthorized";
		statue.localize = status.gameObject.AddComponent<UILocalize>();
		AuthorizationChangeButtonClick change = UI("SinaWeiboAuthorization", mainContent).AddComponent<AuthorizationChangeButtonClick>();
		change.confirmWindow = confirm;
		// The change button checks with the same function name the status label uses.
		change.checkFunctionName = statue.functionName;
		change.removeFunctionName = "RemoveSinaWeiboAuthorization";
		change.authorizeFunctionName = "AuthorizeSinaWeibo";
		change.doRemoveScript = remove;
		change.statueScript = statue;
		AuthorizationBackButtonClick authBack = Child(auth, "BackButton").AddComponent<AuthorizationBackButtonClick>();
		authBack.criticalObj = authBack.gameObject;
		authBack.shareWindowAnimCrtler = shareAnim;
		authBack.authorizationAnimCrtler = authAnim;
		authBack.confirmWindow = confirm;
	}
}
