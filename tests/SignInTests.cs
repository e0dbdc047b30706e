/*
 * Checks the sign-in panel. Touching the button at screen centre spawns the panel and holding the
 * mouse sets the button's scale. Probes count what reaches the log-in and log-out buttons as the
 * signed-out and signed-in markers change gpgsLogged. Clicking achievements or leaderboard then
 * plays their sounds.
 */
using UnityEngine;
using Xunit;

public class SignInTests : GameTest
{
    [Fact]
    public void The_sign_in_panel_offers_log_in_only_signed_out_and_log_out_only_signed_in()
    {
        GameObject button = Make("GPGS_Button", 0.5f, 0.5f);
        button.AddComponent<GUITexture>().pixelInset = new Rect(-50, -50, 100, 100);
        button.AddComponent<GPGS_Button>().gpgs = Prefab("GPGS");
        GameObject logIn = Make("LogIn");
        Place(logIn.AddComponent<GPGS_Button_LogIn>(), 0);
        Probe logInProbe = logIn.AddComponent<Probe>();
        GameObject logOut = Make("LogOut");
        Place(logOut.AddComponent<GPGS_Button_LogOut>(), 200);
        Probe logOutProbe = logOut.AddComponent<Probe>();
        GPGS_Button_Achievements achievements = Button<GPGS_Button_Achievements>(400);
        GPGS_Button_LeaderBoard leaderBoard = Button<GPGS_Button_LeaderBoard>(600);
        Run(0.02f);
        // The button starts at zero scale, hidden.
        Assert.Equal(0, button.transform.localScale.x);

        Touch(new Vector2(960, 540));
        Assert.True(Exists("GPGS(Clone)"));
        Input.mousePosition = new Vector3(960, 540, 0);
        Input.mouseHeld = true;
        Run(0.02f);
        Assert.Equal((0.06f, 0.04f), (button.transform.localScale.x, button.transform.localScale.y));

        ClickAt(0);
        ClickAt(200);
        // Before any sign-in marker runs, only the log-out button receives the click.
        Assert.Empty(logInProbe.received);
        Assert.Single(logOutProbe.received);

        Make("Signed_Out").AddComponent<GPGS_LoggedOut>();
        Run(0.02f);
        // The signed-out marker clears gpgsLogged, after which log-in receives a click and log-out
        // does not.
        Assert.False(Controller.gpgsLogged);
        ClickAt(0);
        ClickAt(200);
        Assert.Single(logInProbe.received);
        Assert.Single(logOutProbe.received);

        Make("Signed_In").AddComponent<GPGS_LoggedIn>();
        Run(0.02f);
        Assert.True(Controller.gpgsLogged);

        ClickAt(400);
        ClickAt(600);
        Assert.True(achievements.audio.isPlaying && leaderBoard.audio.isPlaying);
    }
}
