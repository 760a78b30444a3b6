/*
 * Declares an empty static class named Common in this namespace.
 */
namespace PCM_Explorer
{
	public static class Common
	{
	}
}
