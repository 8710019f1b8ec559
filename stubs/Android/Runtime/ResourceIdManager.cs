// Stand-in for Android's resource-id manager, which the generated Resource classes call from their
// static constructors. Off the phone there are no Android resource ids to update, so it does nothing.
namespace Android.Runtime;

public static class ResourceIdManager
{
    public static void UpdateIdValues()
    {
    }
}
