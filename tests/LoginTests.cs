/*
 * Checks the login service object: of_login with "wrong" returns -1 and raises a message box, then
 * with "123456" returns 0 and leaves gs_printflag at "n". Message boxes are answered 1 and their
 * texts collected.
 */
using System.Collections.Generic;
using Sybase.PowerBuilder;
using Xunit;
using PBWin = Sybase.PowerBuilder.Win.PBSystemFunctions;

// Log in through the program's login service object (u_bprint) against the stand-in
// sign-in service.
public class LoginTests
{
	[Fact]
	public void LoginAnswersTheServiceAndKeepsTheLicenceRefused()
	{
		var app = ProgramSession.App;
		StandInServers.Start();
		var messages = new List<string>();
		// The hook is cleared in finally, so later tests do not have their message boxes answered
		// into this list.
		PBWin.MessageBoxAnswer = (title, text, buttons) => { messages.Add(text); return 1; };
		try
		{
			var service = (c__u_bprint)app.CreateInstance(typeof(c__u_bprint));
			app.gs_nicks = new PBString("测试分销商");
			Assert.Equal(-1, (int)service.of_login(new PBString("wrong")));
			Assert.NotEmpty(messages);
			Assert.Equal(0, (int)service.of_login(new PBString("123456")));
			Assert.Equal("n", (string)app.gs_printflag);
		}
		finally { PBWin.MessageBoxAnswer = null; }
	}
}
