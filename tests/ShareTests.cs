/*
 * Exercises the MainMeun share flow: the share window, the per-service content editor, direct
 * sharing to other services and authorization management. xUnit builds a new instance for each
 * test, so the constructor starts a fresh scene every time. Start-up calls ShareSDKInit before
 * CumulateEoeRequest.
 */
using Xunit;

public class ShareTests : GameTest {
	public ShareTests() {
		Host.Start("MainMeun");
	}

	[Fact]
	public void ShareButtonOpensTheShareWindowAndEscapeReturns() {
		Assert.Equal(new[] { "ShareSDKInit()", "CumulateEoeRequest()" }, Calls());
		Do("tap ShareButton");
		Assert.Equal(new[] { "ShareSDKShare()" }, Calls());
		Assert.True(Shown("ShareWindow/CheckAuthorization"));
		Assert.False(Shown("MainMeunWindow"));
		Do("key Escape");
		Assert.Equal(new[] { "ChangeAdToTop()" }, Calls());
		Assert.True(Shown("MainMeunWindow"));
		Assert.False(Shown("ShareWindow"));
	}

	[Fact]
	public void PostingToAServiceSendsTheTextAndFollowUs() {
		Do("tap ShareButton", "tap SinaWeiboButton");
		Assert.True(Shown("ShareContent"));
		Assert.False(Shown("ShareWindow"));
		Do("type contentInput Hello bottles", "check followUs", "tap PostButton");
		Assert.Contains("SinaWeiboShareButtonClicked(Hello bottles, True)", Calls());
		Assert.True(Shown("ShareWindow"));
		Assert.False(Shown("ShareContent"));

		// Checking followUs again turns it back off, so the second post sends False. The text
		// typed earlier is kept.
		Do("tap SinaWeiboButton", "check followUs", "tap PostButton");
		Assert.Contains("SinaWeiboShareButtonClicked(Hello bottles, False)", Calls());
	}

	[Fact]
	public void LeavingTheContentPostsNothing() {
		Do("tap ShareButton", "tap SinaWeiboButton", "key Escape");
		Assert.True(Shown("ShareWindow"));
		Do("tap SinaWeiboButton");
		// Drops the calls made so far, so the check below proves that leaving the editor with
		// BackButton, like Escape, posts nothing.
		Calls();
		Do("tap BackButton");
		Assert.Empty(Calls());
		Assert.True(Shown("ShareWindow"));
	}

	[Fact]
	public void OtherServicesGetTheShareText() {
		Do("tap ShareButton");
		Calls();
		Do("tap EmailButton", "tap SMSButton", "tap WeChatButton", "tap WeChatMomentsButton");
		// Every service receives the ShareText label's text with followUs True, recorded in tap
		// order.
		string text = "(" + Text("ShareText") + ", True)";
		Assert.Equal(new[] { "EmailShareButtonClicked" + text, "MessageShareButtonClicked" + text, "WechatShareButtonClicked" + text, "WechatMomentsShareButtonClicked" + text }, Calls());
	}

	[Fact]
	public void AuthorizationAuthorizesOrAsksBeforeRemoving() {
		Do("tap ShareButton", "tap CheckAuthorization");
		Assert.Equal("Unauthorized", Text("SinaWeiboStatus"));
		Calls();
		Do("tap SinaWeiboAuthorization");
		Assert.Equal(new[] { "AuthorizeSinaWeibo()" }, Calls());
		Assert.False(Shown("DeauthorizationConfirmWindow"));

		// Once the service answers authorized, tapping its entry opens the removal confirmation
		// instead of authorizing again.
		Do("answer IsSinaWeiboAuthorized true", "tap SinaWeiboAuthorization");
		Assert.Equal("Authorized", Text("SinaWeiboStatus"));
		Assert.True(Shown("DeauthorizationConfirmWindow"));
		Do("key Escape", "tap CancelButton");
		Assert.True(Shown("AuthorizationManage"));
		Assert.False(Shown("DeauthorizationConfirmWindow"));
		// Neither Escape nor CancelButton removes the authorization, so no call is recorded.
		Assert.Empty(Calls());

		Do("tap SinaWeiboAuthorization", "tap RemoveButton");
		Assert.Equal(new[] { "RemoveSinaWeiboAuthorization()" }, Calls());
		Assert.False(Shown("DeauthorizationConfirmWindow"));
		Do("key Escape");
		Assert.True(Shown("ShareWindow"));
		Assert.False(Shown("AuthorizationManage"));
	}
}
