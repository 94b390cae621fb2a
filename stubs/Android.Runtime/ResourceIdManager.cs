// Stand-in for Mono.Android's Android.Runtime.ResourceIdManager: no Android resource ids to update headless.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// Empty in this stub; in Mono.Android this updates resource ids.
        /// </summary>
        public static void UpdateIdValues() { }
    }
}
