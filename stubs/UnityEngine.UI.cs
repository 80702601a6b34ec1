// Stand-in for Unity's UI and its advertising service.

namespace UnityEngine.UI
{
    public class Text { public string text; }

    public class Button { public ButtonClickedEvent onClick = new(); }

    public class ButtonClickedEvent
    {
        Action listeners;

        public void AddListener(Action call) => listeners += call;
        public void Invoke() => listeners?.Invoke();
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        /// <summary>
        /// Always true here, unlike Unity Ads, where readiness depends on loading.
        /// </summary>
        public static bool IsReady() => true;
        public static void Show() => Console.WriteLine("An advert was shown.");
    }
}
