/*
 * Returns the executing assembly's version as text, or an empty string if reading it throws.
 */
namespace Hand.Fendevio.FendevioShared30 {
  public class VersionClass {
    public static string GetVersion(
    ) {
      try {
        return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
      } catch (System.Exception) {
      } // try
      return "";
    } // GetVersion()
  }
}
