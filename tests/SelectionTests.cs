/*
 * Exercises the garage screen, including vehicle stepping, dragging the turntable, prices, buying,
 * leaving, paint, height, wheel size, spoilers, wheels, rider textures and game modes. Garage
 * builds the turntable holder and both arrow buttons wired to ten tagged models, and Shown reads
 * back which one sits under the holder. Each test sets Controller statics or PlayerPrefs before
 * its objects start, runs frames, then clicks by position or sends keys. It checks the statics,
 * saved prefs, shown texts and loaded level.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SelectionTests : GameTest
{
    /// <summary>The garage's holder and the right and left buttons with the ten models, each tagged with its number.</summary>
    static GameObject Garage()
    {
        GameObject holder = Make("Player_Object_Holder");
        holder.AddComponent<AudioSource>();
        holder.AddComponent<Player_Moto_Holder>();
        var right = new GameObject("Right");
        right.AddComponent<AudioSource>();
        Place(right.AddComponent<Selection_Button_Right_GUI>(), 0);
        var rightButton = right.AddComponent<Selection_Button_Right>();
        rightButton.objectQTY = 10;
        var left = new GameObject("Left");
        left.AddComponent<AudioSource>();
        Place(left.AddComponent<Selection_Button_Left_GUI>(), 200);
        var leftButton = left.AddComponent<Selection_Button_Left>();
        for (int i = 1; i <= 10; i++)
        {
            GameObject model = Prefab("Moto_" + i);
            model.tag = i.ToString();
            model.AddComponent<Player_Moto_Selection>();
            // The fields are written through Set by name, with i formatted to two digits, so model
            // 1 goes to Player_01 and model 10 to Player_10.
            Set(rightButton, $"Player_{i:00}", model);
            Set(leftButton, $"Player_{i:00}", model);
        }
        return holder;
    }

    /// <summary>
    /// Assert.Single fails unless the holder has exactly one child, so every call also proves the
    /// old model was removed.
    /// </summary>
    static string Shown(GameObject holder) => Assert.Single(holder.transform.children).gameObject.tag;

    [Fact]
    public void Right_and_left_change_the_vehicle_save_it_and_show_its_model_under_the_spinning_holder()
    {
        // The saved vehicle picks the first model shown; vehicle 1 shows the model tagged "1".
        PlayerPrefs.SetInt("Player", 1);
        GameObject holder = Garage();
        Run(0.04f);
        Assert.Equal("1", Shown(holder));

        ClickAt(0);
        Run(0.02f);
        Assert.Equal(2, Controller.Player);
        Assert.Equal(2, PlayerPrefs.GetInt("Player"));
        Assert.Equal("2", Shown(holder));
        // The shown model is a renamed copy under the holder, not the prefab itself.
        Assert.Equal("Player_Object_Selection", holder.transform.children[0].name);

        ClickAt(200);
        Run(0.02f);
        Assert.Equal((1, "1"), (Controller.Player, Shown(holder)));
        // Some rotation after these frames shows the holder turns on its own.
        Assert.True(holder.transform.eulerAngles.y > 0.5f);
    }

    [Fact]
    public void Right_stops_at_vehicle_8_and_left_at_vehicle_1()
    {
        // Although objectQTY is 10 and ten models exist, Right must not step past 8.
        PlayerPrefs.SetInt("Player", 8);
        Garage();
        Run(0.04f);
        ClickAt(0);
        Assert.Equal(8, Controller.Player);

        Controller.Player = 1;
        Run(0.02f);
        ClickAt(200);
        Assert.Equal(1, Controller.Player);
        // With the vehicle at 1 only one element is left drawn.
        Assert.Single(EngineHost.Shown);
    }

    [Fact]
    public void Dragging_spins_the_holder_and_plays_its_sound()
    {
        GameObject holder = Garage();
        Run(0.02f);
        for (int frame = 0; frame < 8; frame++)
        {
            // Eight frames of a -20 pixel horizontal drag must turn the holder by more than 30
            // degrees and start its sound.
            Input.touches = new[] { new UnityEngine.Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(-20, 0) } };
            EngineHost.Frame(0.02f);
        }
        Assert.True(holder.audio.isPlaying);
        Assert.True(holder.transform.eulerAngles.y > 30);
    }

    [Fact]
    public void Price_and_money_show_for_the_shown_vehicle()
    {
        Controller.Player = 2;
        Controller.totalAmount = 12345;
        Place(Make("Price").AddComponent<Selection_Info_Price>(), 0);
        Place(Make("Money").AddComponent<Selection_Info_TotalAmount>(), 200);

        Run(0.04f);

        // Vehicle 2 shows a price of 15000, and the money line shows totalAmount unchanged.
        Assert.True(Shows("15000") && Shows("12345"));
    }

    /// <summary>
    /// Builds the buy button with fresh buy and cant clips, hands them back so a test can tell
    /// which one played, and runs frames so it draws.
    /// </summary>
    static GameObject BuyNow(out AudioClip buy, out AudioClip cant)
    {
        GameObject button = Make("BuyNow");
        button.AddComponent<AudioSource>();
        var buyNow = Place(button.AddComponent<Selection_Button_BuyNow>(), 0);
        buyNow.buy = buy = new AudioClip();
        buyNow.cant = cant = new AudioClip();
        Run(0.04f);
        return button;
    }

    [Fact]
    public void Buy_now_shows_for_a_locked_vehicle_and_takes_its_price_to_unlock_it()
    {
        Controller.Player = 2;
        Controller.totalAmount = 20000;
        GameObject button = BuyNow(out AudioClip buy, out _);
        // For a locked vehicle the button is drawn with an empty label.
        Assert.True(Shows(""));

        ClickAt(0);

        // The purchase costs vehicle 2's price: 20000 - 15000 = 5000, and Player02 becomes 1 to
        // mark it unlocked.
        Assert.Equal((5000f, 1), (Controller.totalAmount, Controller.Player02));
        Assert.Same(buy, Assert.Single(button.audio.played));
        Run(0.04f);
        // Once the vehicle is unlocked, the button draws nothing.
        Assert.Empty(EngineHost.Shown);
    }

    [Fact]
    public void Buy_now_refuses_when_the_money_is_not_more_than_the_price()
    {
        Controller.Player = 3;
        Controller.totalAmount = 20000;
        GameObject button = BuyNow(out _, out AudioClip cant);

        ClickAt(0);

        // With vehicle 3 the purchase is refused, so money and the Player03 lock stay as they were
        // and only the cant clip plays.
        Assert.Equal((20000f, 0), (Controller.totalAmount, Controller.Player03));
        Assert.Same(cant, Assert.Single(button.audio.played));
    }

    [Fact]
    public void Leaving_the_garage_goes_to_the_menu_the_race_or_the_location()
    {
        Controller.Player = 3;
        var back = Place(Make("Back").AddComponent<Selection_Button_Back_GUI>(), 0);
        back.loading = Prefab("Loading");
        Run(0.04f);
        // Leaving with a locked vehicle 3 resets the choice to vehicle 1, both by Escape here and
        // by clicking below.
        Key(KeyCode.Escape);
        Assert.True(Exists("Loading(Clone)"));
        Assert.Equal(1, Controller.Player);
        // The vehicle is set back to 3 so the click can be seen resetting it again.
        Controller.Player = 3;
        Run(0.02f);
        ClickAt(0);
        Assert.Equal(("MainMenu", 1), (Application.loadedLevelName, Controller.Player));

        Place(Make("Next").AddComponent<Selection_Button_Next_GUI>(), 0);
        Run(0.02f);
        ClickAt(0);
        Assert.Equal("Level_01", Application.loadedLevelName);

        Button<Selection_Button_Play>(0);
        Run(0.02f);
        ClickAt(0);
        Assert.Equal("Location", Application.loadedLevelName);

        Button<Selection_Button_Back>(0);
        Run(0.02f);
        Key(KeyCode.Escape, up: true);
        Assert.Equal("MainMenu", Application.loadedLevelName);

        // Loading Selection first changes the level name, so the final MainMenu can only come from
        // Home.
        Application.LoadLevel("Selection");
        Run(0.02f);
        TextureButton<Selection_Button_Home>(0.5f);
        Run(0.02f);
        Input.mousePosition = new Vector3(960, 540, 0);
        // Home acts on release of a press over its texture at screen centre.
        Release();
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void Back_keeps_an_unlocked_vehicle_and_a_question_holds_it_back()
    {
        Controller.Player = 3;
        Controller.Player03 = 1;
        // Vehicle 3 is unlocked, so leaving keeps it, and showingQuestion stops both the click and
        // Escape.
        Controller.showingQuestion = true;
        Place(Make("Back").AddComponent<Selection_Button_Back_GUI>(), 0).loading = Prefab("Loading");
        Run(0.02f);

        ClickAt(0);
        Key(KeyCode.Escape);

        Assert.Equal(3, Controller.Player);
        // A null level name means no level was loaded at all.
        Assert.Null(Application.loadedLevelName);
        Assert.False(Exists("Loading(Clone)"));
    }

    [Fact]
    public void Colour_and_height_change_the_vehicle_and_are_saved()
    {
        GameObject body = Make("Body");
        body.AddComponent<Renderer>();
        body.AddComponent<Player_Color>();
        GameObject model = Make("Model");
        Child(model, "Object").AddComponent<Player_Object>();
        Button<Selection_Button_Color_01>(0);
        Button<Selection_Button_Color_02>(200);
        Button<Selection_Button_Height>(400);
        Button<Selection_Button_Wheel_Size>(600);
        Run(0.02f);

        // Two presses each of Color_01 and Height give a saved color of 8 and height of 3, and one
        // wheel-size press saves 1.04.
        ClickAt(0);
        ClickAt(0);
        ClickAt(400);
        ClickAt(400);
        ClickAt(600);
        Run(0.04f);
        Assert.Equal((8, 3), (PlayerPrefs.GetInt("color"), PlayerPrefs.GetInt("height")));
        // Colour 8 paints the body with a red of 106/255, and height 3 puts Player_Object at 0.03.
        Assert.Equal(106 / 255f, body.GetComponent<Renderer>().material.color.r, 3);
        Assert.Equal(0.03f, GameObject.Find("Player_Object").transform.localPosition.y, 3);
        Assert.Equal(1.04f, PlayerPrefs.GetFloat("wheel_size"), 3);

        // Six more Height presses bring it round to 1 in both the static and the saved value.
        for (int press = 0; press < 6; press++) ClickAt(400);
        Assert.Equal((1, 1), (Player_Object.height_number, PlayerPrefs.GetInt("height")));

        // Color_02 sets the live colour to 1 and black red, yet the saved color stays 8.
        ClickAt(200);
        Run(0.02f);
        Assert.Equal((1, 8), (Player_Color.color, PlayerPrefs.GetInt("color")));
        Assert.Equal(0f, body.GetComponent<Renderer>().material.color.r, 3);
    }

    [Fact]
    public void Spoiler_and_wheel_buttons_rebuild_the_parts_and_save_the_choice()
    {
        GameObject[] parts = Enumerable.Range(1, 10).Select(i => Prefab("Part_" + i)).ToArray();
        // Parts are tagged by their number so the spoiler's tag reveals which one is built.
        for (int i = 0; i < 10; i++) parts[i].tag = (i + 1).ToString();
        GameObject[] wheels = Enumerable.Range(1, 10).Select(i => Prefab("Wheel_" + i)).ToArray();
        foreach (GameObject wheel in wheels) wheel.AddComponent<Wheels_obj>();
        GameObject spoiler = Make("Spoiler");
        spoiler.AddComponent<Player_Spoiler>().spoiler_obj = parts;
        GameObject wheelHolder = Make("Wheel");
        wheelHolder.AddComponent<Player_Wheel>().wheel_obj = wheels;
        Button<Selection_Button_Spoiler>(0);
        Button<Selection_Button_Wheel>(200);
        Run(0.04f);
        Assert.Equal("1", GameObject.Find("spoiler").tag);
        // At start, spoiler 1 is built and the holder has one copy of wheel 1.
        Assert.Equal("Wheel_1(Clone)", Assert.Single(wheelHolder.transform.children).name);

        ClickAt(0);
        ClickAt(200);
        Run(0.1f);

        Assert.Equal("2", GameObject.Find("spoiler").tag);
        // The old spoiler is replaced, not kept beside the new one.
        Assert.Single(spoiler.transform.children);
        Assert.Equal(2, PlayerPrefs.GetInt("spoiler"));
        Assert.Equal(2, PlayerPrefs.GetInt("wheel"));
        Assert.All(wheelHolder.transform.children, wheel => Assert.Equal("Wheel_2(Clone)", wheel.name));
        // After the wheel press the holder carries four copies of wheel 2 and nothing else.
        Assert.Equal(4, wheelHolder.transform.children.Count);
    }

    [Fact]
    public void The_rider_wears_the_vehicle_s_textures_and_the_skateboard_replaces_the_old_one()
    {
        Controller.Player = 3;
        GameObject rider = Make("Rider");
        rider.AddComponent<Renderer>().materials = Enumerable.Range(0, 7).Select(_ => new Material()).ToArray();
        var textures = rider.AddComponent<Player_Texture>();
        // Every Texture field gets a texture named after the field, so the names on the materials
        // show which fields were used.
        foreach (var field in typeof(Player_Texture).GetFields().Where(f => f.FieldType == typeof(Texture)))
            field.SetValue(textures, new Texture { name = field.Name });
        GameObject[] boards = Enumerable.Range(1, 8).Select(i => Prefab("Board_" + i)).ToArray();
        foreach (GameObject board in boards) board.AddComponent<Player_Selection_SkateBoard>();
        GameObject old = Make("Player_SkateBoard");
        GameObject skate = Make("Skate");
        skate.AddComponent<Skate_Instantiate>().skate = boards;

        Run(0.04f);

        // For vehicle 3 the cap goes to material 5, the tee to material 0 and the pants to
        // material 6.
        Assert.Equal(("cap_03", "tee_03", "pants_03"), (rider.GetComponent<Renderer>().materials[5].mainTexture.name,
            rider.GetComponent<Renderer>().materials[0].mainTexture.name, rider.GetComponent<Renderer>().materials[6].mainTexture.name));
        // The old skateboard is destroyed and the new one is the only child of Skate.
        Assert.False(old);
        Assert.Same(GameObject.Find("Player_SkateBoard").transform, Assert.Single(skate.transform.children));
    }

    [Fact]
    public void A_game_mode_is_taken_only_when_unlocked_and_the_selector_moves_to_it()
    {
        Button<GameMode_Button_Select>(0).gameMode = 2;
        Place(Make("Selector").AddComponent<Selector_GameMode>(), 0, 500);
        Run(0.02f);

        ClickAt(0);
        // While mode 2 is locked the click leaves gameMode at 4.
        Assert.Equal(4, Controller.gameMode);
        Controller.gameMode02 = 1;
        ClickAt(0);
        Run(0.02f);

        Assert.Equal(2, Controller.gameMode);
        // Once gameMode02 is 1 the click takes mode 2, and the selector is drawn at 211.7, 137.6.
        Assert.Contains(EngineHost.Shown, shown => shown.rect.x == 211.7f && shown.rect.y == 137.6f);
    }
}
