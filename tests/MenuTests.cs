/*
 * Tests for the main menu, the config panel and the rate question. Buttons are laid out at x 0,
 * 200, 400 and 600 and clicked there, and panels are prefabs whose clones are checked by name.
 * Controller.showingQuestion gates the menu: while it is true, clicks and Escape do nothing. The
 * config and rate panels set the flag while they are open, and their exit buttons clear it.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void Main_menu_buttons_open_the_config_and_sign_in_panels_quit_with_a_save_and_play()
    {
        Boot();
        Button<MainMenu_Button_Config>(0).config = Prefab("Config");
        Button<MainMenu_Button_GPGS>(200).gpgs = Prefab("GPGS");
        // Quit asks the host to quit and stores level 1 under the PlayerPrefs key level.
        Button<MainMenu_Button_Quit>(400);
        Button<Button_Play>(600);
        Run(0.02f);

        ClickAt(0);
        Assert.True(Exists("Config(Clone)"));
        ClickAt(200);
        Assert.True(Exists("GPGS(Clone)"));
        ClickAt(400);
        Assert.True(EngineHost.QuitAsked);
        Assert.Equal(1, PlayerPrefs.GetInt("level"));
        ClickAt(600);
        Assert.Equal("Selection", Application.loadedLevelName);
    }

    [Fact]
    public void A_question_holds_the_menu_back_until_it_is_closed()
    {
        Boot();
        Button<MainMenu_Button_Config>(0).config = Prefab("Config");
        Button<MainMenu_Button_GPGS>(200).gpgs = Prefab("GPGS");
        Button<MainMenu_Button_Quit>(400);
        Button<MainMenu_Button_Shop>(600);
        // The flag is set before the first frame, so every click below, and Escape, meets an open
        // question.
        Controller.showingQuestion = true;
        Run(0.02f);

        ClickAt(0);
        ClickAt(200);
        ClickAt(400);
        Key(KeyCode.Escape);
        ClickAt(600);
        Assert.False(Exists("Config(Clone)") || Exists("GPGS(Clone)") || EngineHost.QuitAsked);
        // The scene stays MainMenu, so the shop click did nothing. Once the flag clears, Escape
        // quits and the shop click loads Selection.
        Assert.Equal("MainMenu", Application.loadedLevelName);

        Controller.showingQuestion = false;
        Key(KeyCode.Escape);
        Assert.True(EngineHost.QuitAsked);
        ClickAt(600);
        Assert.Equal("Selection", Application.loadedLevelName);
    }

    [Fact]
    public void Config_panel_toggles_controls_and_music_shows_them_and_closes()
    {
        // Music ON is stored before Boot so that the music info text starts at ON.
        PlayerPrefs.SetString("Music", "ON");
        GameObject controller = Boot();
        GameObject config = Prefab("Config");
        Button<Config_Button_Controls>(0, 0, config);
        Button<Config_Button_Music>(200, 0, config);
        Button<Config_Button_Exit>(400, 0, config);
        Place(Child(config, "Controls").AddComponent<Config_Info_Controls>(), 0, 200);
        Place(Child(config, "Music").AddComponent<Config_Info_Music>(), 200, 200);
        // Instantiating the configured prefab yields Config(Clone), the name the exit check looks
        // for; showing it sets showingQuestion.
        Object.Instantiate(config);
        Run(0.04f);
        Assert.True(Controller.showingQuestion);
        Assert.True(Shows("Buttons") && Shows("ON"));

        // One click each flips controls from Buttons to Swipe and music from ON to OFF. Music OFF
        // stops the boot audio, and a second music click starts it again.
        ClickAt(0);
        ClickAt(200);
        Run(0.02f);
        Assert.Equal(("Swipe", "OFF"), (Controller.controls, Controller.music));
        Assert.True(Shows("Swipe") && Shows("OFF"));
        Assert.False(controller.audio.isPlaying);

        ClickAt(200);
        Assert.True(controller.audio.isPlaying);
        ClickAt(400);
        Assert.False(Exists("Config(Clone)"));
        Assert.False(Controller.showingQuestion);
    }

    [Fact]
    public void Escape_closes_the_config_panel_and_the_rate_question()
    {
        GameObject config = Prefab("Config");
        Child(config, "Exit").AddComponent<Config_Button_Exit>();
        GameObject question = Prefab("Question");
        Child(question, "Exit").AddComponent<Question_Rate_Button_Exit>();
        Object.Instantiate(config);
        Object.Instantiate(question);
        Run(0.02f);
        Assert.True(Controller.showingQuestion);

        // A single Escape release closes both panels and clears the flag.
        Key(KeyCode.Escape, up: true);

        Assert.False(Exists("Config(Clone)") || Exists("Question(Clone)"));
        Assert.False(Controller.showingQuestion);
    }

    [Fact]
    public void The_rate_question_shows_on_the_fourth_start_opens_the_store_shares_and_closes()
    {
        // Rate 3 makes this the fourth start. The count becomes 4, the question clone appears
        // after about a second, and it sets showingQuestion a frame later.
        Controller.rate = 3;
        GameObject question = Prefab("Question_Rate");
        Button<Question_Rate_Button_Yes>(0, 0, question);
        Button<Question_Share_Button_Share>(200, 0, question).share = Prefab("Share");
        Button<Question_Rate_Button_Exit>(400, 0, question);
        Make("Rate").AddComponent<Question_Rate_Check>().question_rate = question;

        Run(1.04f);
        Assert.Equal(4, PlayerPrefs.GetInt("Rate"));
        Assert.True(Exists("Question_Rate(Clone)"));
        Run(0.02f);
        Assert.True(Controller.showingQuestion);

        // Yes opens exactly one store URL, Share spawns the share object, and Exit closes the
        // clone and clears the flag.
        ClickAt(0);
        Assert.Equal("market://details?id=com.welrotra.tuningracingevo", Assert.Single(EngineHost.OpenedUrls));
        ClickAt(200);
        Assert.True(Exists("Share(Clone)"));
        ClickAt(400);
        Assert.False(Exists("Question_Rate(Clone)"));
        Assert.False(Controller.showingQuestion);
    }

    [Fact]
    public void The_rate_question_waits_for_the_next_of_the_starts_4_8_14_and_20()
    {
        // Rate 4 advances to 5, which is not a start that asks, so no question appears.
        Controller.rate = 4;
        Make("Rate").AddComponent<Question_Rate_Check>().question_rate = Prefab("Question_Rate");

        Run(1.1f);

        Assert.Equal(5, PlayerPrefs.GetInt("Rate"));
        Assert.False(Exists("Question_Rate(Clone)"));
    }
}
