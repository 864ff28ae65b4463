// Stand-in for the Xamarin.Android runtime (Mono.Android), which no registry here serves
// and which hosts this code on a device. There, UpdateIdValues() lets the app's
// Resource.UpdateIdValues() set the ids of the library projects it references; this app's
// Resource.UpdateIdValues() is empty, so the ids stay as aapt wrote them and this does nothing.
namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues()
		{
		}
	}
}
