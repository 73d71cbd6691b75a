// Stand-in for the game's ad service: it shows no advert, it counts and logs each request.
public static class UtilityAds
{
    public static int requests;

    public static void ShowAds()
    {
        requests++;
        UnityEngine.Debug.Log("ad requested (" + requests + ")");
    }
}
