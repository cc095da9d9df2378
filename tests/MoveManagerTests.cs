/*
 * Checks MoveManager's view movement, locks, animations, ending and saving through Scene. The view
 * is read from move's position as a Vector3.ToString string, so each wall and close-up is a
 * coordinate, such as (0, 716, 0) after one right turn. Delayed views and animations are checked
 * frame by frame: a case calls a method directly, counts frames of 0.02 s of game time each, then
 * lets Settle run what remains. Keys passed to Room.Start, such as KEY_T1OPEN, give a room in
 * which that progress already counts, as the asserts that follow them show.
 */
using UnityEngine;
using Xunit;

public class MoveManagerTests
{
    [Fact]
    public void Right_and_left_turn_between_the_walls()
    {
        // From the start wall at y 0, one right turn reaches 716 and moves LeftRightBack to (0,
        // -170, 0). Two lefts from 716 end at 1916.
        var room = Room.Start();
        Assert.Equal("(0, 0, 0)", room.Move.move.At());
        room.Press("PushButtonRight");
        Assert.Equal("(0, 716, 0)", room.Move.move.At());
        Assert.Equal("(0, -170, 0)", room.Move.LeftRightBack.At());
        room.Press("PushButtonLeft", "PushButtonLeft");
        Assert.Equal("(0, 1916, 0)", room.Move.move.At());
    }

    [Fact]
    public void A_view_button_opens_its_close_up_and_a_solved_lock_its_open_view()
    {
        // With lock 1 open, the desk view is at (-2100, 0, 0) and LeftRightBack moves to x -500.
        // Kabotyapass then shows its open view at (-4200, 0, 0).
        var room = Room.Start("KEY_T1OPEN");
        room.Press("APushButtonDesk");
        Assert.Equal("(-2100, 0, 0)", room.Move.move.At());
        Assert.Equal("(-500, -170, 0)", room.Move.LeftRightBack.At());
        room.Press("APushButtonKabotyapass");
        Assert.Equal("(-4200, 0, 0)", room.Move.move.At());
    }

    [Fact]
    public void Back_goes_to_the_parent_view_or_to_the_second_one_after_AAABack2()
    {
        var room = Room.Start();
        // Back from the desk clears a half-entered code, taking buttonNo from 1 to 0. It returns
        // to (0, 716, 0), not to the start wall.
        room.Press("APushButtonDesk", "AAPush_Tika1_2");
        Assert.Equal(1, room.Pass.buttonNo);
        room.Press("PushButtonBack");
        Assert.Equal(0, room.Pass.buttonNo);
        Assert.Equal("(0, 716, 0)", room.Move.move.At());

        // After AAABack2, the same back lands on (0, 0, 0). A desk visit without AAABack2 returns
        // to 716 again.
        room.Press("APushButtonDesk", "AAABack2", "PushButtonBack");
        Assert.Equal("(0, 0, 0)", room.Move.move.At());
        room.Press("APushButtonDesk", "PushButtonBack");
        Assert.Equal("(0, 716, 0)", room.Move.move.At());
        // Back from Winehiki goes to (0, 1316, 0).
        room.Press("AAPushButtonWinehiki", "PushButtonBack");
        Assert.Equal("(0, 1316, 0)", room.Move.move.At());
    }

    [Fact]
    public void A_code_lock_opens_on_its_end_value_and_shows_its_open_view_after_018_s()
    {
        var room = Room.Start();
        // Opens the Tetupass view, then enters the Tika1 sequence up to its end value 6.
        room.Press("AAPushButtonTetupass", "AAPush_Tika1_2", "AAPush_Tika1_1", "AAPush_Tika1_2", "AAPush_Tika1_1", "AAPush_Tika1_2", "AAPush_Tika1_3");
        Assert.Equal(6, room.Pass.buttonNo);

        // The lock opens at once: t10open becomes 1 and the code is cleared to 0. The view changes
        // later, by Invoke. After 8 frames (0.16 s) it is still at (-10500, 1316, 0); the ninth
        // frame (0.18 s) reaches (-11900, 1316, 0), because Engine.Frame runs an Invoke due within
        // 1e-6 s of the clock.
        Assert.Contains("sound: unlock", Room.Heard(room.Move.AButton_Pass_Open10));
        Assert.Equal(1, room.Move.t10open);
        Assert.Equal(0, room.Pass.buttonNo);
        Room.Frames(8);
        Assert.Equal("(-10500, 1316, 0)", room.Move.move.At());
        Room.Frames(1);
        Assert.Equal("(-11900, 1316, 0)", room.Move.move.At());
    }

    [Fact]
    public void Hats_set_to_2_2_1_open_the_hat_lock_with_back_held_off_meanwhile()
    {
        var room = Room.Start();
        // Popup a of hat 1 opens. Choosing 3 closes it and leaves hat 1 on face 2, and hats 2 and
        // 3 are set the same way.
        room.Press("AAABousi1_a");
        Assert.True(room.Move.Bousi1_1_Go.activeSelf);
        room.Press("AAABousi1_3", "AAABousi2_a", "AAABousi2_3", "AAABousi3_a", "AAABousi3_2");
        Assert.False(room.Move.Bousi1_1_Go.activeSelf);
        Assert.Equal("Bousi1_Sp[2]", room.Move.Bousi1_Go.Face());

        // After the direct call and one frame, No_Back is shown and lock 3 is still shut. Settle
        // then opens the lock and hides No_Back.
        room.Move.AButton_Pass_Open3();
        Room.Frames(1);
        Assert.True(room.Move.No_Back.activeSelf);
        Assert.Equal(0, room.Move.t3open);
        room.Settle();
        Assert.Equal(1, room.Move.t3open);
        Assert.False(room.Move.No_Back.activeSelf);
    }

    [Fact]
    public void A_hat_popup_opens_only_on_its_current_value_and_only_while_the_lock_is_shut()
    {
        var room = Room.Start();
        // In a fresh room, b is not hat 1's current value, so its popup stays hidden.
        room.Press("AAABousi1_b");
        Assert.False(room.Move.Bousi1_2_Go.activeSelf);

        // With KEY_T3OPEN, hat 1 starts at 2, and even popup c stays hidden.
        room = Room.Start("KEY_T3OPEN");
        Assert.Equal(2, room.Move.bousi1_In);
        room.Press("AAABousi1_c");
        Assert.False(room.Move.Bousi1_3_Go.activeSelf);
    }

    [Fact]
    public void A_fade_swaps_the_front_wall_for_the_new_wall_at_its_peak_and_holds_back_off()
    {
        var room = Room.Start();
        // Twelve frames in, the fade is on face 12 with No_Back up and the view still at (0, 0,
        // 0). The thirteenth frame moves the view to (0, 2516, 0): the swap happens at the peak.
        room.Move.AAAFADE_0();
        Room.Frames(12);
        Assert.True(room.Move.No_Back.activeSelf);
        Assert.Equal("Fade_Sp[12]", room.Move.Fade_Go.Face());
        Assert.Equal("(0, 0, 0)", room.Move.move.At());
        Room.Frames(1);
        Assert.Equal("(0, 2516, 0)", room.Move.move.At());
        // Settle runs the fade to its end, back on face 0 with No_Back hidden.
        room.Settle();
        Assert.Equal("Fade_Sp[0]", room.Move.Fade_Go.Face());
        Assert.False(room.Move.No_Back.activeSelf);

        // The second fade is checked the same way, at frame 13.
        room.Move.AAAFADE2_0();
        Room.Frames(13);
        Assert.Equal("Fade2_Sp[13]", room.Move.Fade2_Go.Face());
        Assert.True(room.Move.No_Back.activeSelf);
        room.Settle();
        Assert.Equal("Fade2_Sp[0]", room.Move.Fade2_Go.Face());
        Assert.False(room.Move.No_Back.activeSelf);
    }

    [Fact]
    public void The_fade_takes_a_boutana_view_into_boupass_and_back_to_the_one_left()
    {
        var room = Room.Start();
        // From Boutana2, the fade goes to (-4900, 716, 0), and the next fade goes back to (-3500,
        // 716, 0).
        room.Press("APushButtonBoutana2", "AAAFADE_0");
        Assert.Equal("(-4900, 716, 0)", room.Move.move.At());
        room.Press("AAAFADE_0");
        Assert.Equal("(-3500, 716, 0)", room.Move.move.At());
    }

    [Fact]
    public void The_new_wall_door_fades_only_with_key2_and_the_new_back_wall_fades_back()
    {
        var room = Room.Start();
        // Without KEY_KEY2, the door press leaves the view on (0, 0, 0).
        room.Press("AAAPushButtonNwall_front");
        Assert.Equal("(0, 0, 0)", room.Move.move.At());

        room = Room.Start("KEY_KEY2");
        // With KEY_KEY2, the door plays Gi_Oto and fades to (0, 2516, 0). From there, two right
        // turns and a fade lead to (0, 1316, 0).
        Assert.Contains("sound: Gi_Oto", Room.Heard(() => room.Press("AAAPushButtonNwall_front")));
        Assert.Equal("(0, 2516, 0)", room.Move.move.At());
        room.Press("PushButtonRight", "PushButtonRight", "AAAFADE_0");
        Assert.Equal("(0, 1316, 0)", room.Move.move.At());
    }

    [Fact]
    public void The_door_animation_steps_through_its_five_frames()
    {
        var room = Room.Start();
        // After the direct call, nine frames in, the door is on face 1; Settle carries it on to
        // face 5.
        Assert.Contains("sound: open", Room.Heard(room.Move.AButton_Move));
        Room.Frames(9);
        Assert.Equal("DoorMove_Sp[1]", room.Move.DoorMove_Go.Face());
        room.Settle();
        Assert.Equal("DoorMove_Sp[5]", room.Move.DoorMove_Go.Face());
    }

    [Fact]
    public void The_book_turns_its_pages_both_ways_and_wraps()
    {
        var room = Room.Start();
        // Going backward from face 0 wraps to 9. Two forward presses from 9 pass through 0 and
        // reach 1.
        room.Press("AAPush_Book1_2");
        Assert.Equal("Book1_Sp[9]", room.Move.Book1_Go.Face());
        room.Press("AAPush_Book1_1", "AAPush_Book1_1");
        Assert.Equal("Book1_Sp[1]", room.Move.Book1_Go.Face());
    }

    [Fact]
    public void The_light_switch_shows_its_press_then_goes_to_the_dark_room()
    {
        var room = Room.Start();
        // The direct call shows the pressed switch. After Settle, the view is the dark room at
        // (-700, 3116, 0), and a right turn there goes to (-1400, 3116, 0).
        room.Move.AAADroom();
        Assert.True(room.Move.DenkiPush_Go.activeSelf);
        room.Settle();
        Assert.Equal("(-700, 3116, 0)", room.Move.move.At());
        Assert.False(room.Move.DenkiPush_Go.activeSelf);
        Assert.Equal("(0, -170, 0)", room.Move.LeftRightBack.At());
        room.Press("PushButtonRight");
        Assert.Equal("(-1400, 3116, 0)", room.Move.move.At());
    }

    [Fact]
    public void The_final_door_unlocks_with_item_24_selected_then_plays_the_ending()
    {
        var room = Room.Start();
        // Without item 24, the door stays locked.
        room.Press("AApushButton_Door");
        Assert.Equal(0, room.Move.door);
        // With item 24 taken and slot 4 selected, the door unlocks with lastunlock but does not
        // start the ending yet.
        room.Press("Push_Item24Get", "PushItem4sentaku");
        Assert.Contains("sound: lastunlock", Room.Heard(() => room.Press("AApushButton_Door")));
        Assert.Equal(1, room.Move.door);
        Assert.False(room.Move.Clear_fadeout.activeSelf);

        // A second press shows the ending pieces and puts Title_Clear at (500, 0, 0). The open:
        // and load scene: lines are what Application.OpenURL and SceneManager.LoadScene print.
        room.Press("AApushButton_Door");
        Assert.True(room.Move.Clear_fadeout.activeSelf);
        Assert.Equal("(500, 0, 0)", room.Move.Title_Clear.At());
        Assert.True(room.Move.Clear_fadein.activeSelf);
        Assert.True(room.Move.Congratulation.activeSelf);
        Assert.True(room.Move.OPENURL_Gamen.activeSelf);
        Assert.Contains("open: https://", Room.Heard(() => room.Press("AAPush_Review")));
        Assert.Contains("load scene: TitleScene", Room.Heard(() => room.Press("AAPush_Another")));
    }

    [Fact]
    public void The_music_button_switches_between_the_two_tracks()
    {
        var room = Room.Start();
        // BGM is shown from the start; the button hides it and shows BGM2.
        Assert.True(room.Move.BGM.activeSelf);
        room.Press("AABgmOnOff");
        Assert.False(room.Move.BGM.activeSelf);
        Assert.True(room.Move.BGM2.activeSelf);
    }

    [Fact]
    public void Saved_progress_comes_back_at_the_next_start_until_All_resets_it()
    {
        var room = Room.Start();
        // Solves lock 1 with the Tentou1 answer and takes item 3.
        room.Press("Push_Tentou1_2", "Push_Tentou1_3", "Push_Tentou1_4", "Push_Tentou1_5", "Push_Tentou1_6", "AButton_Pass_Open1", "Push_Item3Get");

        // Builds a plain new Scene. Engine.NewScene clears the objects, the Invokes and the time,
        // but not the static PlayerPrefs values, so lock 1 and item 3 come back and the item stays
        // hidden.
        room = new Scene();
        Assert.Equal(1, room.Move.t1open);
        Assert.Equal(1, room.Items.haveItem3);
        Assert.False(room.Items.Item3_Ari.activeSelf);

        // After All, the next Scene starts with both the lock and the item back at 0.
        room.Press("All");
        room = new Scene();
        Assert.Equal(0, room.Move.t1open);
        Assert.Equal(0, room.Items.haveItem3);
    }

    [Fact]
    public void Gates_keep_their_views_shut()
    {
        // Even with these keys, the five gated view buttons leave the view on (0, 0, 0), while
        // Hidari goes to (-4200, 3116, 0).
        var room = Room.Start("KEY_T9OPEN", "KEY_T16OPEN", "KEY_T17OPEN", "KEY_KEY2");
        foreach (var button in new[] { "APushButtonNidan", "AAPushButtonOri", "AAAPushButtonSara", "APushButtonDona1", "AAAPushButtonNekohekomi" })
            room.Press(button);
        Assert.Equal("(0, 0, 0)", room.Move.move.At());
        room.Press("AAAPushButtonHidari");
        Assert.Equal("(-4200, 3116, 0)", room.Move.move.At());

        // Without KEY_KEY, opening the broom box stays on its closed view, (-9800, 0, 0). With the
        // key, the open view is (-10500, 0, 0).
        room.Press("APushButtonHoukihako", "APushButtonHoukihakoopen");
        Assert.Equal("(-9800, 0, 0)", room.Move.move.At());
        room = Room.Start("KEY_KEY");
        room.Press("APushButtonHoukihakoopen");
        Assert.Equal("(-10500, 0, 0)", room.Move.move.At());
    }
}
