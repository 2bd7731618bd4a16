namespace DOP4
{
    /// <summary>
    /// Help ids of the main window's controls: the four digit numbers of the tool tips files.
    /// NetGrossButtons + 1 is the gross button's entry.
    /// </summary>
    public enum HelpID
    {
        Channel_1_GroupBox = 1,
        GAButton_1 = 2,
        C1_checkBox = 3,
        ClearChannel1_button = 4,
        RecordChannel1_button = 5,
        WeightType_channel1 = 6,
        WeightChannel1 = 7,
        Channel_Selector_button = 8,
        StorageButton = 9,
        About_button = 10,
        NetGrossButtons = 11,
        ScaleFonts_checkBox = 13,
        ThinLines_checkBox = 14,
        AutoscaleY_checkBox = 15,
        Dots_checkBox = 16,
        YMin_textBox = 17,
        YMax_textBox = 18,
        PageLength_combobox = 19,
        SamplePages_combobox = 20,
        LongTimeRec = 21,
        TriggerOn_checkBox = 22,
        TriggerOnMode = 23,
        TriggerWeight_TextBox = 24,
        WaitReset_checkBox = 25,
        StartRecord_button = 26,
        ClearAllChannels_button = 27,
        MasterTrigger_combobox = 28,
        PrevScreen_button = 29,
        ScreenPosiiton_trackbar = 30,
        NextScreen_button = 31,
        Exit_button = 32
    }
}
