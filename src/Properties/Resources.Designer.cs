namespace Mevduat_2.Properties
{
  /// <summary>
  /// Strongly typed access to Resources.resx: the three legislation texts (RTF) and the icon.
  /// </summary>
  internal class Resources
  {
    private static global::System.Resources.ResourceManager resourceMan;

    internal static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (resourceMan == null)
          resourceMan = new global::System.Resources.ResourceManager("Mevduat_2.Properties.Resources", typeof(Resources).Assembly);
        return resourceMan;
      }
    }

    internal static string Kanun { get { return ResourceManager.GetString("Kanun"); } }

    internal static string Genel { get { return ResourceManager.GetString("Genel"); } }

    internal static string Ozel { get { return ResourceManager.GetString("Ozel"); } }

    internal static global::System.Drawing.Icon mevduat_2 { get { return (global::System.Drawing.Icon)ResourceManager.GetObject("mevduat_2"); } }
  }
}
