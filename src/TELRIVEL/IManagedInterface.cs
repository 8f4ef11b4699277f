/*
 * Declares a COM-visible dispatch interface whose members late-bound clients reach by DispId. It
 * covers placing the view in UTM or latitude/longitude, UTM zone setup, building and writing KML
 * styles, lines, polygons, points and images, option dialogs that take a window handle,
 * screenshots and UTM/TME conversions. Window handles travel as plain int values, text results
 * come back as strings, and numeric tuples come back as double arrays.
 */
using System;
using	System.Runtime.InteropServices;
using	System.ComponentModel;

namespace TELRIVEL
{
	#region Interface for managed code exposed to COM
	/// <summary>
	/// The Guid fixes the interface identity in the type library, so changing it breaks clients
	/// already bound to it.
	/// </summary>
	[Guid("66586F4A-CB36-46e0-9060-9DD76D2E3E04"),
	Description("GE class interface")]
	public interface IManagedInterface
	{
    /// <summary>
    /// DispId 0 is the COM default member, so a late-bound client that reads the object's value
    /// without naming a member gets this string.
    /// </summary>
    [DispId(0)]
    string ToString { get; }

    /// <summary>
    /// Same shape as SetView, but the position and view size are given as UTM x and y instead of
    /// latitude and longitude; both return an int.
    /// </summary>
    [DispId(2)]
    int SetViewUTM(double xUTM, double yUTM, double wView, double hView,int waitSeconds,int displayMessage,int intHwnd);

    [DispId(3)]
    int SetView ( double latitude, double longitude, double degwView, double deghView, int waitSeconds, int displayMessage,int Hwnd);

    /// <summary>
    /// Takes the datum as a string, while DefineUTM at DispId 41 takes it as an int.
    /// </summary>
    [DispId(4)]
    void DefineUTMStr(int zoneUTM,int south, string units, string datum);

    [DispId(5)]
    void CloseUTM();

    [DispId(6)]
    void CloseWGS84();

    [DispId(7)]
    double GetUTMGroundAltitude (double xUTM, double yUTM);

    [DispId(8)]
    String UTMtoWGS84(double xUTM, double yUTM);

    [DispId(9)]
    void NewKmlGEDoc(string docName);

    [DispId(10)]
    void AddNewKmlGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels);

    [DispId(11)]
    void AddNewKmlPolygonGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels, int polR, int polG, int polB, int polA, int fillPolygon, int outlinePolygon);

    [DispId(12)]
    void AddNewKmlPointGEStyle(string styleName, int pointR, int pointG, int pointB, int pointA, double scale, int pointTagR, int pointTagG, int pointTagB, int pointTag, double scaleTag);

    /// <summary>
    /// Coordinates are typed object so a COM client can pass them as a VARIANT, such as an array;
    /// the polygon and point drawers take them the same way.
    /// </summary>
    [DispId(13)]
    void DrawKmlLineGE(object coordinates, string polygonName, string styleName);

    [DispId(14)]
    void DrawKmlPolygonGE(object coordinates, string polygonName, string styleName );

    [DispId(15)]
    void WriteKmlFile(string fileName);

    [DispId(16)]
    void SetKmlView (double xUTM, double yUTM, double wView, double hView);

    [DispId(17)]
    void StartGEApp(string kmlFileName);

    [DispId(18)]
    string SelectGEPlacemark(string kmlFile, string frmTitle, int Poly, int OpenPoly, int ReadPoint, int CalcElevations, int ElevationZero, int datum, int intHwnd);

    [DispId(19)]
    string GetDefaultGEKmlFileName();

    [DispId(20)]
    void InitKmlDoc(string docName, string description);

    [DispId(21)]
    string Units{ get; set; }

    [DispId(22)]
    string ImportPolygonsFromGEOptions(int intHwnd);

    [DispId(23)]
    string ExportPolygonsToGEOptions(int intHwnd);

    [DispId(24)]
    int InitGE(int intHwnd);

    [DispId(25)]
    string ExportPointToGEOptions(int intHwnd);

    [DispId(26)]
    string ImportPointsFromGEOptions(int intHwnd);

    [DispId(27)]
    void DrawKmlPointGE(object coordinates, string pointName, string pointDescription, string styleName);

    [DispId(28)]
    string ImportPolygonMeshFromGEOptions(int intHwnd);

    [DispId(29)]
    double GEtUTMViewGroundAltitude (double xUTM,double yUTM);

    /// <summary>
    /// DispIds 1 and 30 are unassigned; any new member needs an id not already used here, since
    /// clients may have cached these numbers.
    /// </summary>
    [DispId(31)]
    string ImportImageFromGEOptions(int intHwnd);

    [DispId(32)]
    void SetTerrainLayerVisibility(int visible);

    [DispId(33)]
    void DrawKmlImageGE(string imageFileName, string imageName, string description, double latNorth, double latSouth, double longEast, double longWest, int alfa);

    [DispId(34)]
    void TakeScreenShot(int xminScreen, int yminScreen, int xmaxScreen, int ymaxScreen, int BackColorR, int BackColorG, int BackColorB, int newBackColorR, int newBackColorG, int newBackColorB,int makeBackGTransparent, int colorConv,int makeBackGWhite, string imageFormat, string fileName);

    [DispId(35)]
    string ExportImageToGEOptions(int intHwnd);

    [DispId(36)]
    void DeInitGE();

    [DispId(37)]
    int Confirm(string message, int intHwnd);

    /// <summary>
    /// Returns the converted values as a double array, which COM clients receive as a SAFEARRAY;
    /// UTMtoTME mirrors this with the same longMC argument.
    /// </summary>
    [DispId(38)]
    double[] TMEtoUTM(double xTME,double yTME,double longMC);

    [DispId(39)]
    double[] UTMtoTME(double xUTM, double yUTM, double longMC);

    [DispId(40)]
    bool CheckGEPluginDLLVersion();

    [DispId(41)]
    void DefineUTM(int zoneUTM, int south, string units, int datum);

    [DispId(42)]
    void InitApp();

    [DispId(43)]
    double[] CE_PMinMaxUTMCoords(double xMinUTM, double yMinUTM, double xMaxUTM, double yMaxUTM);

    [DispId(44)]
    bool CE_CloseGE();

    [DispId(45)]
    void CE_SetTopMostWindow(int hwnd,int topMost);

    [DispId(46)]
    void CE_DisplayWaitFrm(string message);

    [DispId(47)]
    void CE_CloseWaitFrm();

    /// <summary>
    /// The default for waitseconds is exported to the type library as an optional parameter, so COM
    /// callers may omit it.
    /// </summary>
    [DispId(48)]
    void CE_SetTerrainLayerVisibility(int visible, double waitseconds = 5.0);

    [DispId(49)]
    double CE_GetGridToMFact();

    /// <summary>
    /// Only the first five arguments are required; when the caller leaves the rest out,
    /// getImgFromGE and the UTM bounds default to 0 and waitSeconds to 5.0.
    /// </summary>
    [DispId(50)]
    double[] CE_GetPolygonImage(int zoomLevel, string fileName, int convertToGrayScale, string imageFormat, double marginPercent, int getImgFromGE = 0, double xminUTM = 0, double yminUTM = 0, double xmaxUTM = 0, double ymaxUTM = 0, double waitSeconds = 5.0);

    [DispId(51)]
    string CE_NewGUID(int nchars);

    [DispId(52)]
    void CE_Set3DBuildingVisibility(int visible, double waitSeconds);

    [DispId(53)]
    int CE_Get3DBuildingVisibility();

    [DispId(54)]
    int CE_GetTerrainLayerVisibility();
	}
	#endregion	//IManagedInterface
}
