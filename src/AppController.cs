/// <summary>
/// Static switches: sound on, and two flags that block Play taps.
/// </summary>
public class AppController
{
    public static bool isSound = true;
    public static bool _isDialogue;
    public static bool _isDialog;
}
