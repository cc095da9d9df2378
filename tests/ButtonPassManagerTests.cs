/*
 * Checks the code puzzles through Scene: each case starts a room with Room.Start, presses buttons
 * by name and reads ButtonPassManager's buttonNo, the faces of its pieces and MoveManager's lock
 * flags. Scene.Press runs frames until no Invoke is pending before it returns. So cases that need
 * to see a flash while it is still up call the button method directly on room.Pass, and only then
 * call Settle. Expected faces are the sprite names Scene.Fill builds from a field name and an
 * index, so "Wine2_Sp[2]" is entry 2 of the Wine2_Sp array.
 */
using Xunit;

public class ButtonPassManagerTests
{
    /// <summary>
    /// Takes items 3 and 9; the wine cases then select slots 3 and 9 before their glass presses.
    /// </summary>
    static Scene WithWine()
    {
        var room = Room.Start();
        room.Press("Push_Item3Get", "Push_Item9Get");
        return room;
    }

    [Fact]
    public void The_right_wine_pattern_opens_the_passage()
    {
        // With slot 3 selected for glasses 1, 4 and 6 and slot 9 for glasses 2 and 3, glass 1
        // shows face 1 and glass 2 face 2. Scene.FirstFaces gave Wine_Go[i] the array
        // Wine{i+1}_Sp, so glass 2's face is named from Wine2_Sp.
        var room = WithWine();
        room.Press("PushItem3sentaku", "APush_Wine_1", "APush_Wine_4", "APush_Wine_6", "PushItem9sentaku", "APush_Wine_2", "APush_Wine_3");
        Assert.Equal("Wine1_Sp[1]", room.Pass.Wine_Go[0].Face());
        Assert.Equal("Wine2_Sp[2]", room.Pass.Wine_Go[1].Face());
        // Glass 5 completes the pattern. The katen_Oto line is what AudioSource.PlayOneShot
        // prints. The passage then opens lock 9 and moves the view to (0, 1316, 0), the string
        // Vector3.ToString gives in invariant culture.
        Assert.Contains("sound: katen_Oto", Room.Heard(() => room.Press("APush_Wine_5")));
        Assert.Equal(1, room.Move.t9open);
        Assert.True(room.Move.Katen1_Go.activeSelf);
        Assert.Equal("(0, 1316, 0)", room.Move.move.At());
    }

    [Fact]
    public void A_wrong_wine_pattern_or_the_empty_button_empties_every_glass()
    {
        var room = WithWine();
        // All five glasses are set from slot 3, and glass 5 holds face 1. The sixth press breaks
        // the pattern, leaves lock 9 shut and returns every glass to face 0.
        room.Press("PushItem3sentaku", "APush_Wine_1", "APush_Wine_2", "APush_Wine_3", "APush_Wine_4", "APush_Wine_5");
        Assert.Equal("Wine5_Sp[1]", room.Pass.Wine_Go[4].Face());
        room.Press("APush_Wine_6");
        Assert.Equal(0, room.Move.t9open);
        Assert.All(room.Pass.Wine_Go, glass => Assert.EndsWith("_Sp[0]", glass.Face()));

        // AAWine_Miss3 empties a glass that was filled by the press just before it.
        room.Press("APush_Wine_1", "AAWine_Miss3");
        Assert.Equal("Wine1_Sp[0]", room.Pass.Wine_Go[0].Face());
    }

    [Fact]
    public void Dials_on_their_answer_set_the_code_to_1()
    {
        var room = Room.Start();
        // Dial 1 turned twice and dial 2 five times still leave the code at 0. Only the fourth
        // turn of dial 3, which lands it on face 4, sets the code to 1.
        room.Press("APush_Change2_1", "APush_Change2_1");
        for (var i = 0; i < 5; i++)
            room.Press("APush_Change2_2");
        Assert.Equal(0, room.Pass.buttonNo);
        for (var i = 0; i < 4; i++)
            room.Press("APush_Change2_3");
        Assert.Equal(1, room.Pass.buttonNo);
        Assert.Equal("Change2_Sp[4]", room.Pass.Change2_Go[2].Face());
    }

    [Fact]
    public void An_eight_face_dial_wraps_from_its_last_face_to_the_first()
    {
        // Seven presses step the first Change4 dial from face 0 to 7, and the eighth wraps it to
        // 0, so that dial has eight faces.
        var room = Room.Start();
        for (var i = 0; i < 7; i++)
            room.Press("APush_Change4_1");
        Assert.Equal("Change4_Sp[7]", room.Pass.Change4_Go[0].Face());
        room.Press("APush_Change4_1");
        Assert.Equal("Change4_Sp[0]", room.Pass.Change4_Go[0].Face());
    }

    [Theory]
    [InlineData("APush_Change1_2 APush_Change1_4 APush_Change1_4 APush_Change1_5 APush_Change1_5 APush_Change1_6")]
    [InlineData("APush_Change3_1 APush_Change3_1 APush_Change3_2 APush_Change3_3 APush_Change3_3 APush_Change3_3")]
    [InlineData("APush_Change4_1 APush_Change4_1 APush_Change4_1 APush_Change4_1 APush_Change4_2 APush_Change4_3 APush_Change4_3")]
    [InlineData("AAPush_Change5_1 AAPush_Change5_1 AAPush_Change5_2 AAPush_Change5_3 AAPush_Change5_3 AAPush_Change5_3")]
    [InlineData("Push_Tentou1_2 Push_Tentou1_3 Push_Tentou1_4 Push_Tentou1_5 Push_Tentou1_6")]
    [InlineData("Push_Tentou2_2 Push_Tentou2_3 Push_Tentou2_4 Push_Tentou2_5 Push_Tentou2_6")]
    [InlineData("Push_Tentou3_2 Push_Tentou3_3 Push_Tentou3_4 Push_Tentou3_5 Push_Tentou3_6")]
    [InlineData("Push_Tentou4_2 Push_Tentou4_3 Push_Tentou4_4 Push_Tentou4_5 Push_Tentou4_6")]
    [InlineData("APush_Iroiro1_1 APush_Iroiro1_3 APush_Iroiro1_3 APush_Iroiro1_3")]
    [InlineData("AAPush_Iroiro2_1 AAPush_Iroiro2_1 AAPush_Iroiro2_3 AAPush_Iroiro2_4 AAPush_Iroiro2_4 AAPush_Iroiro2_4")]
    [InlineData("AAPush_Iroiro3_1 AAPush_Iroiro3_1 AAPush_Iroiro3_1 AAPush_Iroiro3_2 AAPush_Iroiro3_2 AAPush_Iroiro3_3 AAPush_Iroiro3_3")]
    [InlineData("Push_Omoteura_3 Push_Omoteura_3")]
    public void Each_state_puzzle_on_its_answer_sets_the_code_to_1(string presses)
    {
        // buttons[..^1] is every press but the last. Splitting the last press off shows that the
        // code turns to 1 on the press that completes the answer and not before it.
        var room = Room.Start();
        var buttons = presses.Split(' ');
        room.Press(buttons[..^1]);
        Assert.Equal(0, room.Pass.buttonNo);
        room.Press(buttons[^1]);
        Assert.Equal(1, room.Pass.buttonNo);
    }

    [Fact]
    public void Flipped_tiles_clear_the_code_and_the_miss_button_unflips_them()
    {
        var room = Room.Start();
        // Tile 1 turned twice and tile 2 once leave the code at 0. Omoteura_Miss then hides tile 2
        // again and sets its Omoteura_In entry back to 0.
        room.Press("Push_Omoteura_1", "Push_Omoteura_1", "Push_Omoteura_2");
        Assert.Equal(0, room.Pass.buttonNo);
        room.Press("Omoteura_Miss");
        Assert.False(room.Pass.Omoteura_Go[1].activeSelf);
        Assert.Equal(0, room.Pass.Omoteura_In[1]);
    }

    [Fact]
    public void The_OK_button_flashes_and_judges_the_first_four_tiles()
    {
        var room = Room.Start();
        // On an unset board, OK leaves the code at 0.
        room.Press("AAPush_OK");
        Assert.Equal(0, room.Pass.buttonNo);

        // Tile 1 gets three presses, tile 2 two, tile 3 five and tile 4 seven, which is the set OK
        // accepts.
        foreach (var (tile, face) in new[] { (0, 3), (1, 2), (2, 5), (3, 7) })
            for (var i = 0; i < face; i++)
                room.Press($"APush_Change1_{tile + 1}");
        // Called directly rather than through Press, so the pending Invoke that hides Ok_Go has
        // not run yet and the flash can be seen. Settle then runs it.
        room.Pass.AAPush_OK();
        Assert.True(room.Pass.Ok_Go.activeSelf);
        Assert.Equal(1, room.Pass.buttonNo);
        room.Settle();
        Assert.False(room.Pass.Ok_Go.activeSelf);
    }

    [Fact]
    public void A_solved_lock_ignores_its_puzzle_and_a_code_needs_its_item_or_earlier_lock()
    {
        // With KEY_T1OPEN, a tile press on the solved lock prints no sound and shows no tile.
        var room = Room.Start("KEY_T1OPEN");
        Assert.Equal("", Room.Heard(() => room.Press("Push_Tentou1_1")));
        Assert.False(room.Pass.Tentou1_Go[0].activeSelf);

        room = Room.Start();
        // The Change2 answer sets the code to 1, yet lock 5 stays shut without KEY_NEZI.
        room.Press("APush_Change2_1", "APush_Change2_1", "APush_Change2_2", "APush_Change2_2", "APush_Change2_2", "APush_Change2_2", "APush_Change2_2",
            "APush_Change2_3", "APush_Change2_3", "APush_Change2_3", "APush_Change2_3", "AButton_Pass_Open5");
        Assert.Equal(0, room.Move.t5open);
        Assert.Equal(1, room.Pass.buttonNo);

        room = Room.Start("KEY_NEZI");
        // buttonNo is written directly to the answer's value, so that KEY_NEZI is the only
        // difference from the room above.
        room.Pass.buttonNo = 1;
        room.Press("AButton_Pass_Open5");
        Assert.Equal(1, room.Move.t5open);

        room = Room.Start();
        // The Tika3 sequence reaches its end value 6, but lock 14 stays shut in a fresh room.
        room.Press("AAPush_Tika3_1", "AAPush_Tika3_2", "AAPush_Tika3_1", "AAPush_Tika3_2", "AAPush_Tika3_2", "AAPush_Tika3_1", "AButton_Pass_Open14");
        Assert.Equal(6, room.Pass.buttonNo);
        Assert.Equal(0, room.Move.t14open);
    }

    [Fact]
    public void A_press_sequence_steps_the_code_to_its_end_and_flashes_for_02_s()
    {
        var room = Room.Start();
        // A direct call again: Tika2_Go[1] lights and stays lit until Settle runs frames past the
        // Invoke that hides it.
        room.Pass.AAPush_Tika2_2();
        Assert.True(room.Pass.Tika2_Go[1].activeSelf);
        room.Settle();
        Assert.False(room.Pass.Tika2_Go[1].activeSelf);
        // Together with the first press, these four reach the sequence's end value 5.
        room.Press("AAPush_Tika2_1", "AAPush_Tika2_1", "AAPush_Tika2_2", "AAPush_Tika2_1");
        Assert.Equal(5, room.Pass.buttonNo);
    }

    [Theory]
    [InlineData("AAPush_Tika1_2 AAPush_Tika1_1 AAPush_Tika1_2 AAPush_Tika1_1 AAPush_Tika1_2 AAPush_Tika1_3", 6)]
    [InlineData("AAPush_Tika3_1 AAPush_Tika3_2 AAPush_Tika3_1 AAPush_Tika3_2 AAPush_Tika3_2 AAPush_Tika3_1", 6)]
    [InlineData("AButton1_1 AButton1_1 AButtonPass1_2 AButton1_1 AButtonPass1_2", 5)]
    [InlineData("AAButtonPass2_3 AAButtonPass2_1 AAButtonPass2_2 AAButtonPass2_2 AAButtonPass2_1", 5)]
    [InlineData("ButtonPass3_1 ButtonPass3_2 ButtonPass3_3 ButtonPass3_4 ButtonPass3_1 ButtonPass3_2", 6)]
    public void Each_sequence_in_its_order_reaches_its_end_value(string presses, int end)
    {
        // Every listed sequence has as many presses as its end value: 6, 6, 5, 5 and 6.
        var room = Room.Start();
        room.Press(presses.Split(' '));
        Assert.Equal(end, room.Pass.buttonNo);
    }

    [Fact]
    public void A_wrong_press_resets_a_sequence_and_a_trap_button_counts_once_per_02_s()
    {
        var room = Room.Start();
        // The third press, Tika1_3, is out of order and drops the code back to 0 instead of
        // leaving it at 2.
        room.Press("AAPush_Tika1_2", "AAPush_Tika1_1", "AAPush_Tika1_3");
        Assert.Equal(0, room.Pass.buttonNo);
        // A press from another puzzle, Push_Tika4_1, also resets a sequence that has started.
        room.Press("AAPush_Tika1_2", "Push_Tika4_1");
        Assert.Equal(0, room.Pass.buttonNo);

        // Two direct calls with no frame between them fall within the same 0.2 s, so the trap
        // counts only once. After Settle advances game time, the next call counts again and brings
        // the code to 2.
        room.Pass.AButton1_1();
        room.Pass.AButton1_1();
        Assert.Equal(1, room.Pass.buttonNo);
        room.Settle();
        room.Pass.AButton1_1();
        Assert.Equal(2, room.Pass.buttonNo);
    }
}
