// Stand-in of Android.Resource (Mono.Android): the framework's own resource ids that the app names.
namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Id
        {
            public const int Content = 16908290;
            public const int Message = 16908299;
            public const int Button1 = 16908313;
            public const int Button2 = 16908314;
            public const int Button3 = 16908315;
            public const int Title = 16908310;
            public const int Home = 16908332;
            /// <summary>com.android.internal.R.id.alertTitle, found with GetIdentifier("alertTitle", "id", "android").</summary>
            internal const int AlertTitle = 16909089;
            internal const int TimePicker = 16909490;
            internal const int DatePicker = 16908996;
            internal const int Minute = 16909198;
            internal const int Hour = 16909094;
            internal const int AmPm = 16908861;
        }

        public sealed partial class Attribute
        {
            public const int StateFocused = 16842908;
            public const int StateEnabled = 16842910;
            public const int StateActive = 16842914;
            public const int StateHovered = 16843623;
        }
    }
}
