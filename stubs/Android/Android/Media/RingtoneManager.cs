// Stand-in of Android.Media.RingtoneManager (Mono.Android): the default notification sound's address.
namespace Android.Media
{
    public partial class RingtoneManager : Java.Lang.Object { }
}
