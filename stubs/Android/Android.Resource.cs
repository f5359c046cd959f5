// Stand-in for Android.Resource of Mono.Android: the framework layouts and drawables the app
// names, with the framework's values.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Layout
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;
        }

        public sealed class Drawable
        {
            public const int IcDialogAlert = 17301543;
        }
    }
}
