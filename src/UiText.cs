/*
 * Stand-in: the program's texts are hidden behind these calls and are not decoded here.
 * Each method returns its own name, so a message shows which text it stands for.
 */

/// <summary>
/// Gives the texts that the forms show.
/// </summary>
public static class UiText
{
	#region Methods
	/// <summary>
	/// Gets the text kk.
	/// </summary>
	public static string kk()
	{
		return "kk";
	}

	/// <summary>
	/// Gets the text kl.
	/// </summary>
	public static string kl()
	{
		return "kl";
	}

	/// <summary>
	/// Gets the text km.
	/// </summary>
	public static string km()
	{
		return "km";
	}

	/// <summary>
	/// Gets the text kn.
	/// </summary>
	public static string kn()
	{
		return "kn";
	}

	/// <summary>
	/// Gets the text ko.
	/// </summary>
	public static string ko()
	{
		return "ko";
	}

	/// <summary>
	/// Gets the text kp.
	/// </summary>
	public static string kp()
	{
		return "kp";
	}

	/// <summary>
	/// Gets the text kq.
	/// </summary>
	public static string kq()
	{
		return "kq";
	}

	/// <summary>
	/// Gets the text kr.
	/// </summary>
	public static string kr()
	{
		return "kr";
	}

	/// <summary>
	/// Gets the text ks.
	/// </summary>
	public static string ks()
	{
		return "ks";
	}

	/// <summary>
	/// Gets the text kt.
	/// </summary>
	public static string kt()
	{
		return "kt";
	}

	/// <summary>
	/// Gets the text ku.
	/// </summary>
	public static string ku()
	{
		return "ku";
	}

	/// <summary>
	/// Gets the text kv.
	/// </summary>
	public static string kv()
	{
		return "kv";
	}

	/// <summary>
	/// Gets the text kw.
	/// </summary>
	public static string kw()
	{
		return "kw";
	}

	/// <summary>
	/// Gets the text kx.
	/// </summary>
	public static string kx()
	{
		return "kx";
	}

	/// <summary>
	/// Gets the text ky.
	/// </summary>
	public static string ky()
	{
		return "ky";
	}

	/// <summary>
	/// Gets the text kz.
	/// </summary>
	public static string kz()
	{
		return "kz";
	}

	/// <summary>
	/// Gets the text la.
	/// </summary>
	public static string la()
	{
		return "la";
	}

	/// <summary>
	/// Gets the text lb.
	/// </summary>
	public static string lb()
	{
		return "lb";
	}

	/// <summary>
	/// Gets the text lc.
	/// </summary>
	public static string lc()
	{
		return "lc";
	}

	/// <summary>
	/// Gets the text ld.
	/// </summary>
	public static string ld()
	{
		return "ld";
	}

	/// <summary>
	/// Gets the text le.
	/// </summary>
	public static string le()
	{
		return "le";
	}

	/// <summary>
	/// Gets the text lf.
	/// </summary>
	public static string lf()
	{
		return "lf";
	}

	/// <summary>
	/// Gets the text lg.
	/// </summary>
	public static string lg()
	{
		return "lg";
	}

	/// <summary>
	/// Gets the text lh.
	/// </summary>
	public static string lh()
	{
		return "lh";
	}

	/// <summary>
	/// Gets the text lj.
	/// </summary>
	public static string lj()
	{
		return "lj";
	}
	#endregion
}
