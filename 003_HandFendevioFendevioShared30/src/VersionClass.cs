namespace Hand.Fendevio.FendevioShared30 {
  public class VersionClass {
    /// <summary>
    /// Returns the version of the assembly containing this class, not of the calling application.
    /// </summary>
    public static string GetVersion(
    ) {
      try {
        System.Reflection.Assembly v_asm =
          System.Reflection.Assembly.GetExecutingAssembly();
        System.Version v_vs = v_asm.GetName().Version;
        return v_vs.ToString();
      } catch (System.Exception) {
      } // try
      // Any failure reading the version yields an empty string, never null.
      return "";
    } // GetVersion()
  }
}
