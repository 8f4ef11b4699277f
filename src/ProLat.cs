/*
 * Declares entry points into the native prolat.dll through P/Invoke, so every call runs unmanaged
 * code and no managed logic is added. Several calls return an int, and others take an int in
 * parameters named as handles. Errors can be read with GetErrNo and turned into text with StrErr.
 * Arrays marked In, Out let the caller see values the native side writes. Each StringBuilder
 * argument serves as an output buffer whose size is passed in a separate int.
 */
using System.Text;
using System.Runtime.InteropServices;

/// <summary>
/// Holds no state, and every member is static, so the class is used without an instance.
/// </summary>
public class ProLat
{
/// <summary>
/// No CharSet is set on any of these declarations, so string arguments are marshalled as ANSI
/// character pointers by default.
/// </summary>
[DllImport("prolat.dll", EntryPoint = "ProLatDefineLatLong")]
public static extern int DefineLatLong(string sDatum);

[DllImport("prolat.dll", EntryPoint = "ProLatDefineUTM")]
public static extern int DefineUTM(string sDatum, int iZone, int iSouth, string sUnits);
[DllImport("prolat.dll", EntryPoint = "ProLatDefineSPCS")]
public static extern int DefineSPCS(string sDatum, int iZone, string sUnits);
[DllImport("prolat.dll", EntryPoint = "ProLatDefineGeocentric")]
public static extern int DefineGeocentric(string sEllipse, string sUnits);
[DllImport("prolat.dll", EntryPoint = "ProLatDefineFromFile")]
public static extern int DefineFromFile(string sDefFile, string sCode, string sUnits);
[DllImport("prolat.dll", EntryPoint = "ProLatCustomAdd")]
public static extern int CustomAdd(int ProLatHandle, string sParameter);
[DllImport("prolat.dll", EntryPoint = "ProLatDefineCustom")]
public static extern int DefineCustom(int ProLatHandle);
/// <summary>
/// X, Y and Z each go across as a pointer to their first element, and any values written into them
/// are visible to the caller. iNCount gives the number of points, so each array should hold at
/// least that many elements.
/// </summary>
[DllImport("prolat.dll", EntryPoint = "ProLatTransform")]
public static extern int Transform(int iSrcHandle, int iDestHandle, [In, Out] double[] X, [In, Out]  double[] Y, [In, Out] double[] Z, int iNCount);
[DllImport("prolat.dll", EntryPoint = "ProLatClose")]
public static extern void Close(int ProLatHandle);
/// <summary>
/// The StringBuilder's capacity should be at least iMaxChars, because the native side is given only
/// that number and not the builder's real size.
/// </summary>
[DllImport("prolat.dll", EntryPoint = "ProLatStrErr")]
public static extern void StrErr(int iErrNo, StringBuilder sMsg, int iMaxChars);
[DllImport("prolat.dll", EntryPoint = "ProLatGetErrNo")]
public static extern int GetErrNo();
[DllImport("prolat.dll", EntryPoint = "ProLatSetFilePath")]
public static extern void SetFilePath(string sDir);

//Geodesic Calculators
[DllImport("prolat.dll", EntryPoint = "ProLatScaleConvergence")]
public static extern int ScaleConvergence(int ProLatHandle, [In, Out] double[] X, [In, Out] double[] Y, [In, Out] double[] Scale, [In, Out] double[] Convergence, int iNCount);
/// <summary>
/// dfGeodesic, dfAzForward and dfAzBack are output arrays for each pair of points, so they need as
/// many elements as the input coordinate arrays.
/// </summary>
[DllImport("prolat.dll", EntryPoint = "ProLatEllipsoidInverse")]
public static extern int EllipsoidInverse(int ProLatHandle, [In, Out] double[] dfLatFrom, [In, Out] double[] dfLonFrom, [In, Out] double[] dfLatTo, [In, Out] double[] dfLonTo, [In, Out] double[] dfGeodesic, [In, Out] double[] dfAzForward, [In, Out] double[] dfAzBack, int iNCount);
/// <summary>
/// Takes the ellipsoid as the two doubles a and rf rather than a handle, and otherwise uses the
/// same array layout as EllipsoidInverse.
/// </summary>
[DllImport("prolat.dll", EntryPoint = "ProLatEllipsoidInverse2")]
public static extern int EllipsoidInverse2(double a, double rf, [In, Out] double[] dfLatFrom, [In, Out] double[] dfLonFrom, [In, Out] double[] dfLatTo, [In, Out] double[] dfLonTo, [In, Out] double[] dfGeodesic, [In, Out] double[] dfAzForward, [In, Out] double[] dfAzBack, int iNCount);

// ASCII
[DllImport("prolat.dll", EntryPoint = "ProLatGetDMS")]
public static extern int GetDMS(string sData, [In, Out] double[] v1, [In, Out] double[] v2, [In, Out] double[] v3, int iNSpace, ref int iNFound, StringBuilder sErrMsg, int iMsgSize, int iOrder);
/// <summary>
/// iNFound is passed by reference, so the count the native side writes replaces the caller's value.
/// </summary>
[DllImport("prolat.dll", EntryPoint = "ProLatGetDMSSingle")]
public static extern int GetDMSSingle(string sData, [In, Out] double[] v1, [In, Out] int[] piHeading, int iNSpace, ref int iNFound, StringBuilder sErrMsg, int iMsgSize);
/// <summary>
/// Lat is passed by reference, so the native side writes the parsed value straight into the
/// caller's variable.
/// </summary>
[DllImport("prolat.dll", EntryPoint = "ProLatGetLat")]
public static extern int GetLat(string sPoint, ref double Lat);
[DllImport("prolat.dll", EntryPoint = "ProLatGetLon")]
public static extern int GetLon(string sPoint, ref double Lon);
[DllImport("prolat.dll", EntryPoint = "ProLatDMSFormat")]
public static extern int DMSFormat(string sFormat, [In, Out] double[] X, [In, Out] double[] Y, [In, Out] double[] Z, int iN, StringBuilder sOut, int iOutSpace);
[DllImport("prolat.dll", EntryPoint = "ProLatDMSFormatParse")]
public static extern int DMSFormatParse(string sFormat, [In, Out] int[] FormatArray);
/// <summary>
/// Takes X, Y and Z as single values rather than arrays, so it handles one point per call.
/// </summary>
[DllImport("prolat.dll", EntryPoint = "ProLatDMSFormat1")]
public static extern int DMSFormat1([In, Out] int[] FormatArray, double X, double Y, double Z, StringBuilder sOut, int iOutSpace);

//GIS format section
[DllImport("prolat.dll", EntryPoint = "ProLatConvertPRJToStr")]
public static extern int ConvertPRJToStr(string sPrj, StringBuilder sOutCust, int iOutLen);
/// <summary>
/// Each Convert call writes its text into a StringBuilder and receives its length in iOutLen, so
/// the builder should have at least that capacity first.
/// </summary>
[DllImport("prolat.dll", EntryPoint = "ProLatConvertStrToESRI")]
public static extern int ConvertStrToESRI(string sCustStr, StringBuilder sESRI, int iOutLen);
[DllImport("prolat.dll", EntryPoint = "ProLatConvertStrToWKT")]
public static extern int ConvertStrToWKT(string sCustStr, StringBuilder sWKT, int iOutLen);
/// <summary>
/// Takes a handle instead of an input string, with the same output-buffer rule as the other Convert
/// calls.
/// </summary>
[DllImport("prolat.dll", EntryPoint = "ProLatConvertHandleToStr")]
public static extern int ConvertHandleToStr(int ProLatHandle, StringBuilder sCustStr, int iOutLen);

    
}
