using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Gives the icons that the forms show.
/// </summary>
public static class ImageHelper
{
	#region Methods
	/// <summary>
	/// Gets the icon that the system associates with a file.
	/// </summary>
	/// <param name="path">The file.</param>
	/// <returns>The icon as an image, or null where the file is missing.</returns>
	public static Image GetFileIcon(string path)
	{
		if (!File.Exists(path))
		{
			return null;
		}
		using (Icon icon = Icon.ExtractAssociatedIcon(path))
		{
			return icon.ToBitmap();
		}
	}

	/// <summary>
	/// Gives a form the program's own icon.
	/// </summary>
	/// <param name="form">The form.</param>
	/// <param name="large">True for the large size, false for the small one.</param>
	public static void SetProgramIcon(Form form, bool large)
	{
		using (Icon icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath))
		{
			form.Icon = new Icon(icon, large ? SystemInformation.IconSize : SystemInformation.SmallIconSize);
		}
	}
	#endregion
}
