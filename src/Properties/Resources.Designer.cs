namespace FileDeduper.Properties
{
	/// <summary>
	/// A strongly-typed resource class, for looking up the images of Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (resourceMan == null) {
					resourceMan = new global::System.Resources.ResourceManager("FileDeduper.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Bitmap search {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("search"); }
		}

		internal static global::System.Drawing.Bitmap cancel {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cancel"); }
		}

		internal static global::System.Drawing.Bitmap automark {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("automark"); }
		}

		internal static global::System.Drawing.Bitmap organize {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("organize"); }
		}

		internal static global::System.Drawing.Bitmap delete {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("delete"); }
		}

		internal static global::System.Drawing.Bitmap help {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("help"); }
		}

		internal static global::System.Drawing.Bitmap trypro {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("trypro"); }
		}

		internal static global::System.Drawing.Bitmap loader {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("loader"); }
		}
	}
}
