/*
 * Offers a static event that BroadcastLanguageChanged raises to notify all current subscribers.
 */
namespace MlRuntime
{
    public sealed class MlRuntime
    {
        private MlRuntime()
        {
        }

        public static event LanguageChangedDelegate LanguageChanged;

        public static void BroadcastLanguageChanged()
        {
            // Copying first keeps the null check and the call on one snapshot if handlers
            // unsubscribe concurrently.
            LanguageChangedDelegate handler = LanguageChanged;
            if (handler != null)
            {
                handler();
            }
        }

        public delegate void LanguageChangedDelegate();
    }
}
