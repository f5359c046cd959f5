// Stand-in for Android.Runtime.ResourceIdManager of Mono.Android. The resource ids of
// Resource.Designer.cs are fixed here, so there is nothing to update.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
