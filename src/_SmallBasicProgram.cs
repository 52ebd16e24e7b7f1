/// <summary>
/// Lets the user pick and play a sound three times through a text window. _Main colours the window,
/// writes an intro and then calls sound three times in a row. Each call loops until the reply
/// matches one of three words and the matching sound plays. The static sound_choice field holds the
/// latest reply across those calls. BeginProgram and EndProgram bracket all the window and sound
/// work.
/// </summary>
internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive sound_choice;

    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"DarkRed";
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"This is a program that allows you to choose from various sounds you'd wish to hear. You'll get to choose three times! ");
        sound();
        sound();
        sound();
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }

    internal static void sound()
    {
        // Each break ends only this call, so any other reply reprints the prompt and reads again.
        while (true)
        {
            Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"To hear a bell ring, type Bell. To hear a chime, type Chime. To hear a click sound, type Click: ");
            sound_choice = Microsoft.SmallBasic.Library.TextWindow.Read();
            // The Primitive comparison yields a Primitive, which ConvertToBoolean turns into a
            // bool for the if.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(sound_choice == (Microsoft.SmallBasic.Library.Primitive)"Bell"))
            {
                Microsoft.SmallBasic.Library.Sound.PlayBellRing();
                break;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(sound_choice == (Microsoft.SmallBasic.Library.Primitive)"Chime"))
            {
                Microsoft.SmallBasic.Library.Sound.PlayChime();
                break;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(sound_choice == (Microsoft.SmallBasic.Library.Primitive)"Click"))
            {
                Microsoft.SmallBasic.Library.Sound.PlayClick();
                break;
            }
            // This is reached only when no branch matched, and the loop then starts over.
            Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"Please type Chime, Bell or Click.");
        }
    }
}
