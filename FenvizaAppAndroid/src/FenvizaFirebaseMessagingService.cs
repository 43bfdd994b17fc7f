using Android.App;
using Android.Content;

namespace Fenviza.AppAndroid
{
    [Service(Exported = true), 
     IntentFilter(["com.google.firebase.MESSAGING_EVENT"]),
     IntentFilter(["com.google.firebase.INSTANCE_ID_EVENT"])]
    public class FenvizaFirebaseMessagingService : Firebase.Messaging.FirebaseMessagingService
    {
        /// <summary>
        /// This override is empty, so messages delivered to this service are not processed;
        /// notifications are built by FenvizaBroadcastReceiver.
        /// </summary>
        public override void HandleIntent(Intent intent)
        {
            
        }
    }
}
