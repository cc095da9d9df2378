/*
 * Checks the inventory script through Scene: taking items by button, selecting slots, using a
 * selected item on a room object and reading items in the description panel. Cases read
 * ItemManager's haveItem and _In flags, the faces of icons and panels, and positions as
 * Vector3.ToString strings. Saved state is read with PlayerPrefs.GetInt. The PlayerPrefs values
 * live in a static in-memory dictionary, so GetInt sees what the script stored before any Save.
 */
using UnityEngine;
using Xunit;

public class ItemManagerTests
{
    [Fact]
    public void A_pickup_fills_its_slot_hides_the_item_and_is_saved()
    {
        var room = Room.Start();
        // Item3_Icon starts on face 0 and the pickup moves it to face 1. The ItemGet line is what
        // AudioSource.PlayOneShot prints.
        Assert.Equal("item3[0]", room.Items.Item3_Icon.Face());
        Assert.Contains("sound: ItemGet", Room.Heard(() => room.Press("Push_Item3Get")));
        Assert.Equal("item3[1]", room.Items.Item3_Icon.Face());
        Assert.False(room.Items.Item3_Ari.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("KEY_HAVEITEM3", 0));

        // Item 13 moves the same icon on to face 2.
        room.Press("Push_Item13Get");
        Assert.Equal("item3[2]", room.Items.Item3_Icon.Face());
    }

    [Fact]
    public void Pickups_fire_once_and_keep_their_conditions()
    {
        var room = Room.Start();
        room.Press("Push_Item3Get");
        // The repeat pickup prints nothing, so it does not even play its sound.
        Assert.Equal("", Room.Heard(() => room.Press("Push_Item3Get")));

        // In a fresh room, item 6 and items 20, 22 and 23 cannot be taken.
        room.Press("Push_Item6Get", "Push_Item20Get", "Push_Item22Get", "Push_Item23Get");
        Assert.Equal(0, room.Items.haveItem6);
        Assert.Equal(0, room.Items.haveItem20 + room.Items.haveItem22 + room.Items.haveItem23);

        // With item 5 taken and slot 5 selected, item 6 can be taken. Its pickup shows description
        // face 6 and brings Item_Panel to (0, 40, 0).
        room.Press("Push_Item5Get", "PushItem5sentaku", "Push_Item6Get");
        Assert.Equal(1, room.Items.haveItem6);
        Assert.Equal("about_Item[6]", room.Items.About_Item.Face());
        Assert.Equal("(0, 40, 0)", room.Items.Item_Panel.At());

        // Started with KEY_T16OPEN, the same three pickups all succeed, so the three flags add up
        // to 3.
        room = Room.Start("KEY_T16OPEN");
        room.Press("Push_Item20Get", "Push_Item22Get", "Push_Item23Get");
        Assert.Equal(3, room.Items.haveItem20 + room.Items.haveItem22 + room.Items.haveItem23);
    }

    [Fact]
    public void A_slot_is_selected_only_while_it_holds_something()
    {
        var room = Room.Start();
        // Selecting empty slot 2 leaves item_Flame_Set at 0 and the frame at its resting place,
        // (300, -252, 0).
        room.Press("PushItem2sentaku");
        Assert.Equal(0, room.Items.item_Flame_Set);
        Assert.Equal("(300, -252, 0)", room.Items.Item_Flame.At());
        // Once item 2 is taken, slot 2 can be selected. The following press on empty slot 1 leaves
        // the selection on 2, at (-77, -260, 0).
        room.Press("Push_Item2Get", "PushItem2sentaku", "PushItem1sentaku");
        Assert.Equal(2, room.Items.item_Flame_Set);
        Assert.Equal("(-77, -260, 0)", room.Items.Item_Flame.At());
    }

    [Fact]
    public void An_item_used_from_its_slot_sets_its_flag_and_covers_the_spent_slot()
    {
        var room = Room.Start();
        // Using slot 5's item on the broom spot sets houki_In and shows Houki_Go. It also shows
        // Item_Kesi[4], slot 5's cover, because the array counts from 0. It then clears the
        // selection back to (300, -252, 0) and stores KEY_HOUKI.
        room.Press("Push_Item5Get", "PushItem5sentaku", "AHouki_ari");
        Assert.Equal(1, room.Items.houki_In);
        Assert.True(room.Items.Houki_Go.activeSelf);
        Assert.True(room.Items.Item_Kesi[4].activeSelf);
        Assert.Equal(0, room.Items.item_Flame_Set);
        Assert.Equal("(300, -252, 0)", room.Items.Item_Flame.At());
        Assert.Equal(1, PlayerPrefs.GetInt("KEY_HOUKI", 0));
    }

    [Fact]
    public void An_item_from_the_wrong_slot_or_stage_does_nothing()
    {
        var room = Room.Start();
        // With slot 4 selected instead of 5, AHouki_ari changes nothing, and slot 4 stays
        // selected.
        room.Press("Push_Item4Get", "Push_Item5Get", "PushItem4sentaku", "AHouki_ari");
        Assert.Equal(0, room.Items.houki_In);
        Assert.Equal(4, room.Items.item_Flame_Set);

        // Item 8 used from slot 8 does nothing by itself. Once item 18 is also taken, the same
        // press with nothing reselected sets tama4_In.
        room.Press("Push_Item8Get", "PushItem8sentaku", "Aemeraru_ari");
        Assert.Equal(0, room.Items.tama4_In);
        room.Press("Push_Item18Get", "Aemeraru_ari");
        Assert.Equal(1, room.Items.tama4_In);
    }

    [Fact]
    public void Both_kama_parts_combine_into_one_and_open_its_description()
    {
        var room = Room.Start();
        // The first pass leaves kama3_In at 0. Another AKama_ari puts Kama_Go on face 3.
        room.Press("Push_Item11Get", "PushItem1sentaku", "AKama_ari", "Push_Item16Get", "PushItem6sentaku", "AKamaKumi_ari");
        Assert.Equal(0, room.Items.kama3_In);
        room.Press("AKama_ari");
        Assert.Equal("Kama_Sp[3]", room.Items.Kama_Go.Face());
        // Slot 6 on KamaKumi then joins the parts, shows description 35 and turns Item6_Icon to
        // face 3.
        room.Press("PushItem6sentaku", "AKamaKumi_ari");
        Assert.Equal(1, room.Items.kama3_In);
        Assert.Equal("about_Item[35]", room.Items.About_Item.Face());
        Assert.Equal("item6[3]", room.Items.Item6_Icon.Face());
    }

    [Fact]
    public void The_description_opens_combines_item_1_with_6_and_closes()
    {
        var room = Room.Start();
        // Item 6 is taken only after slot 5 is selected, as in the pickup case. Slot 1's
        // description then opens on face 1, with About_Item_Modori shown.
        room.Press("Push_Item1Get", "Push_Item5Get", "PushItem5sentaku", "Push_Item6Get", "PushItem1sentaku", "Push_About_Item");
        Assert.Equal("about_Item[1]", room.Items.About_Item.Face());
        Assert.True(room.Items.About_Item_Modori.activeSelf);

        // Selecting slot 6 and pressing change while slot 1's description is open sets driva_In,
        // shows description 39 and turns item 1's icon to face 4.
        room.Press("PushItem6sentaku", "Push_About_Item_Change");
        Assert.Equal(1, room.Items.driva_In);
        Assert.Equal("about_Item[39]", room.Items.About_Item.Face());
        Assert.Equal("item1[4]", room.Items.Item1_Icon.Face());

        // Closing moves Item_Panel to (-500, 0, 0) and hides About_Item_Modori.
        room.Press("Push_About_Item_End");
        Assert.Equal("(-500, 0, 0)", room.Items.Item_Panel.At());
        Assert.False(room.Items.About_Item_Modori.activeSelf);
    }

    [Fact]
    public void Item_8s_description_turns_it_over_whatever_slot_is_selected()
    {
        var room = Room.Start();
        // Change on item 8's description turns it over: kami_In is set, description face 38 and
        // icon face 4.
        room.Press("Push_Item8Get", "PushItem8sentaku", "Push_About_Item", "Push_About_Item_Change");
        Assert.Equal(1, room.Items.kami_In);
        Assert.Equal("about_Item[38]", room.Items.About_Item.Face());
        Assert.Equal("item8[4]", room.Items.Item8_Icon.Face());
    }

    /// <summary>
    /// Takes items 12, 15, 17 and 19; the ghost cases then place them from slots 2, 9, 5 and 7.
    /// </summary>
    static Scene WithGhostItems()
    {
        var room = Room.Start();
        room.Press("Push_Item12Get", "Push_Item15Get", "Push_Item17Get", "Push_Item19Get");
        return room;
    }

    [Fact]
    public void Ghost_plates_set_to_1_4_2_3_open_the_ghost_shelf()
    {
        var room = WithGhostItems();
        // Slots 2, 9, 5 and 7 on plates 1 to 4 give Obake_In {1, 4, 2, 3}. Plate 2 holds 4 and
        // shows face 4 of Obake2_Sp, because Scene.FirstFaces gives Obake_Go[i] the array
        // Obake{i+1}_Sp.
        room.Press("PushItem2sentaku", "AAPush_Obake_1", "PushItem9sentaku", "AAPush_Obake_2", "PushItem5sentaku", "AAPush_Obake_3", "PushItem7sentaku", "AAPush_Obake_4");
        Assert.Equal(new[] { 1, 4, 2, 3 }, room.Items.Obake_In);
        Assert.Equal("Obake2_Sp[4]", room.Items.Obake_Go[1].Face());

        // The right set opens lock 16, shows Obakepanel_Go and moves the view to (-3500, 2516, 0).
        room.Press("AButton_Pass_Open16");
        Assert.Equal(1, room.Move.t16open);
        Assert.True(room.Move.Obakepanel_Go.activeSelf);
        Assert.Equal("(-3500, 2516, 0)", room.Move.move.At());
    }

    [Fact]
    public void Ghost_plates_clear_on_a_second_press_or_all_at_once_and_a_wrong_order_stays_shut()
    {
        var room = WithGhostItems();
        // A second press on plate 1 with the same slot selected clears it back to 0.
        room.Press("PushItem2sentaku", "AAPush_Obake_1", "AAPush_Obake_1");
        Assert.Equal(0, room.Items.Obake_In[0]);

        // Slot 9 on plate 1 and slot 2 on plate 2 swap the first two values, so lock 16 stays
        // shut. AAPush_Obake_Hiki then clears all four plates.
        room.Press("PushItem9sentaku", "AAPush_Obake_1", "PushItem2sentaku", "AAPush_Obake_2", "PushItem5sentaku", "AAPush_Obake_3", "PushItem7sentaku", "AAPush_Obake_4", "AButton_Pass_Open16");
        Assert.Equal(0, room.Move.t16open);
        room.Press("AAPush_Obake_Hiki");
        Assert.Equal(new[] { 0, 0, 0, 0 }, room.Items.Obake_In);
    }

    [Fact]
    public void Three_panels_open_the_last_lock_and_the_ghost_then_grants_item_24()
    {
        var room = Room.Start("KEY_T16OPEN");
        room.Press("Push_Item20Get", "Push_Item22Get", "Push_Item23Get");
        // Two panels, from slots 10 and 2, are not enough for lock 17. The third, from slot 3,
        // shows Panel3_Go and lets the lock open, at (-4900, 2516, 0).
        room.Press("PushItem10sentaku", "APanel_ari", "PushItem2sentaku", "APanel_ari", "AButton_Pass_Open17");
        Assert.Equal(0, room.Move.t17open);
        room.Press("PushItem3sentaku", "APanel_ari");
        Assert.True(room.Items.Panel3_Go.activeSelf);

        room.Press("AButton_Pass_Open17");
        Assert.Equal(1, room.Move.t17open);
        Assert.Equal("(-4900, 2516, 0)", room.Move.move.At());

        // Called directly, so no frames have run yet. After 124 frames of 0.02 s (2.48 s of game
        // time) item 24 is still not granted. Settle then reaches it, shows description 24 and
        // leaves NoBack_In at 0.
        room.Items.AAObake_ari();
        Room.Frames(124);
        Assert.Equal(0, room.Items.haveItem24);
        room.Settle();
        Assert.Equal(1, room.Items.haveItem24);
        Assert.Equal("about_Item[24]", room.Items.About_Item.Face());
        Assert.Equal(0, room.Move.NoBack_In);
    }
}
