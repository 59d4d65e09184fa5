namespace TrainerConsole.Properties
{
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  internal class Resources
  {

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (ReferenceEquals(resourceMan, null))
        {
          var temp = new global::System.Resources.ResourceManager("TrainerConsole.Properties.Resources", typeof(Resources).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
      get
      {
        return resourceCulture;
      }
      set
      {
        resourceCulture = value;
      }
    }

    internal static global::System.Drawing.Bitmap _1986
    {
      get
      {
        var obj = ResourceManager.GetObject("_1986", resourceCulture);
        return (global::System.Drawing.Bitmap)obj;
      }
    }

    internal static global::System.Drawing.Bitmap _1993
    {
      get
      {
        var obj = ResourceManager.GetObject("_1993", resourceCulture);
        return (global::System.Drawing.Bitmap)obj;
      }
    }

    internal static global::System.Drawing.Bitmap _1993mute
    {
      get
      {
        var obj = ResourceManager.GetObject("_1993mute", resourceCulture);
        return (global::System.Drawing.Bitmap)obj;
      }
    }

    internal static global::System.Drawing.Bitmap exitexit
    {
      get
      {
        var obj = ResourceManager.GetObject("exitexit", resourceCulture);
        return (global::System.Drawing.Bitmap)obj;
      }
    }

    internal static global::System.Drawing.Bitmap minmin
    {
      get
      {
        var obj = ResourceManager.GetObject("minmin", resourceCulture);
        return (global::System.Drawing.Bitmap)obj;
      }
    }

    internal static byte[] ufmod
    {
      get
      {
        var obj = ResourceManager.GetObject("ufmod", resourceCulture);
        return (byte[])obj;
      }
    }
  }
}
