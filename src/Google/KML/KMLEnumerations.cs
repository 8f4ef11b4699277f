using System;

namespace Google.KML
{
	/// <summary>
	/// Type of a list item.
	/// </summary>
	public enum geListItemTypeEnum
	{
		/// <summary>
		/// Standard checkbox item 
		/// </summary>
		check,
		/// <summary>
		/// Mutually exclusive check off-on
		/// </summary>
		radioFolder,
		/// <summary>
		/// Check-off only. clicking child placemarks or folders do not change the visibility of their children.
		/// </summary>
		checkOffOnly,
		/// <summary>
		///  checkHideChildren - check and uncheck folder or placemark item, plus the visibility of their children.
		/// </summary>
		checkHideChildren
		}
	/// <summary>
	/// Specifies how Google Earth should interpret the altitude.
	/// </summary>
	public enum geAltitudeModeEnum
	{ 
		/// <summary>
		/// The member order gives the values 0, 1 and 2, and clampToGround is the default. Do not
		/// reorder these members if the values are stored or cast.
		/// </summary>
		clampToGround,

		relativeToGround,

		absolute
		}
	#region Tags of Styles
	/// <summary>
	/// specifies how to determine the colors of the sub-style. 
	/// <p> If not specified, this element defaults to "normal", which means the style will use colors as specified. </p>
	/// </summary>
	public enum geColorModeEnum
	{
		/// <summary>
		/// Normal is value 0, so it is also the default for an uninitialised field, matching the
		/// default the summary describes.
		/// </summary>
		normal,

		/// <summary>
		/// A random color is chosen from the range of specified colors. The range is defined by the value of the <value>color</value> field.
		/// </summary>
		random
		}

	/// <summary>
	/// 
	/// Used for defining the placemark styles for the "normal" and "highlight" placemarks.
	/// </summary>
	public enum geStyleStateEnum
	{
		/// <summary>
		/// Use only with <value>geStyleMap</value>.
		/// </summary>
		normal,

		/// <summary>
		/// Highlight is the alternate state that is paired with normal.
		/// </summary>
		highlight
		}

	/// <summary>
	/// Specifies how to interpret the hotspot x location. <br/>
	/// Default is <value>pixels</value>
	/// </summary>
	public enum geUnitsEnum { 
		/// <summary>
		/// Pixels is value 0, so a new geVec2 starts with pixel units, matching the documented
		/// default.
		/// </summary>
		pixels,
	
		fraction,

		insetPixels}

	/// <summary>
	/// A point with its x and y units.
	/// </summary>
	public struct geVec2
	{
		/// <summary>
		/// The x and y values are read through xunits and yunits, so the same number means
		/// different things in pixels, fractions or inset pixels.
		/// </summary>
		public double x;
		public double y;
		public geUnitsEnum xunits;
		public geUnitsEnum yunits;
	}
	#endregion

	/// <summary>
	/// Specifies under what circumstances a KML file should be refreshed with data from a server.
	/// </summary>
	public enum geRefreshModeEnum
	{
		/// <summary>
		/// These take the implicit values 0, 1 and 2, so inserting a member shifts the numbers of
		/// the ones that follow it.
		/// </summary>
		onChange,

		onInterval,

		onExpire
		}

	/// <summary>
	/// Specifies under what circumstances a KML file should update its view-based parameters on the server.
	/// </summary>
	public enum  geViewRefreshEnum{
		/// <summary>
		/// Never is value 0 and so is the default for this enum.
		/// </summary>
		never,

		onStop,

		onRequest,

		onRegion}
	}
