using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EARTHLib
{
    /// <summary>SearchControllerGE</summary>
    [Guid("A4F65992-5738-475B-9C16-CF102BCDE153"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class SearchControllerGEClass : ISearchControllerGE, SearchControllerGE
    {
        /// <summary>Search</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Search([In, MarshalAs(UnmanagedType.BStr)] string searchString);
        /// <summary>IsSearchInProgress</summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsSearchInProgress();
        /// <summary>GetResults</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        public virtual extern FeatureCollectionGE GetResults();
        /// <summary>ClearResults</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void ClearResults();
    }

    /// <summary>Enumeration of TimeTypeGE. Specifies between minus infinity, finite and plus infinity time.</summary>
    public enum TimeTypeGE
    {
        /// <summary>minus infinity time</summary>
        TimeNegativeInfinityGE = -1,
        /// <summary>finite time</summary>
        TimeFiniteGE = 0,
        /// <summary>plus infinity time</summary>
        TimePositiveInfinityGE = 1
    }

    /// <summary>TimeGE</summary>
    [Guid("1AEDB68D-18A7-4CA9-B41B-3CE7E59FAB24"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class TimeGEClass : ITimeGE, TimeGE
    {
        /// <summary>
        ///  The TimeTypeGE for this TimeGE (read/write property)
        /// </summary>
        [DispId(1), ComAliasName("EARTHLib.TimeTypeGE")]
        public virtual extern TimeTypeGE Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: ComAliasName("EARTHLib.TimeTypeGE")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, ComAliasName("EARTHLib.TimeTypeGE")] set; }
        /// <summary>
        /// The year for this time (read/write property).
        /// </summary>
        [DispId(2)]
        public virtual extern int Year { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        /// <summary>
        /// The month for this time (read/write property).
        /// </summary>
        [DispId(3)]
        public virtual extern int Month { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        /// <summary>
        /// The day of the month for this time (read/write property).
        /// </summary>
        [DispId(4)]
        public virtual extern int Day { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        /// <summary>
        /// The hour for this time (read/write property).
        /// </summary>
        [DispId(5)]
        public virtual extern int Hour { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        /// <summary>
        ///  The minute for this time.(read/write property)
        /// </summary>
        [DispId(6)]
        public virtual extern int Minute { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        /// <summary>
        ///  The second for this time.(read/write property)
        /// </summary>
        [DispId(7)]
        public virtual extern int Second { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }
        /// <summary>
        ///  The timezone for this time in hours. (read/write property)
        /// </summary>
        [DispId(8)]
        public virtual extern double TimeZone { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }
        /// <summary>Clone</summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern TimeGE Clone();
        /// <summary>ConvertToZone</summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern TimeGE ConvertToZone([In] double TimeZone);
    }

    /// <summary>TimeIntervalGE</summary>
    [Guid("42DF0D46-7D49-4AE5-8EF6-9CA6E41EFEC1")]
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class TimeIntervalGEClass : ITimeIntervalGE, TimeIntervalGE
    {
        /// <summary>
        ///  The TimeGE that represents the begining time of this interval (read only).
        /// </summary>
        [DispId(1)]
        public virtual extern TimeGE BeginTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The TimeGE that represents the ending time of this interval (read only).
        /// </summary>
        [DispId(2)]
        public virtual extern TimeGE EndTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>TourControllerGE</summary>
    [Guid("77C4C807-E257-43AD-BB3F-7CA88760BD29"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class TourControllerGEClass : ITourControllerGE, TourControllerGE
    {
        /// <summary>PlayOrPause</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PlayOrPause();
        /// <summary>Stop</summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        /// <summary>
        /// The tour speed (read/write property).
        /// </summary>
        [DispId(3)]
        public virtual extern double speed { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        /// <summary>
        /// The pause delay (read/write property).
        /// </summary>
        [DispId(4)]
        public virtual extern double PauseDelay { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        /// <summary>
        /// The number of cycles (read/write property).
        /// </summary>
        [DispId(5)]
        public virtual extern int Cycles { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
    }

    /// <summary>
    /// Application type codes; the values skip 3 and 4 and end at 0xff, so a cast from an unlisted
    /// integer gives a value outside the named members.
    /// </summary>
    public enum appType
    {
        /// <summary>
        /// Value 0 stands for the enterprise client type, which also makes it the default of an
        /// uninitialised field of this enum.
        /// </summary>
        GE_EC = 0,
        GE_Pro = 1,
        GE_Plus = 2,
        /// <summary>
        /// The value 5 must match the free client code used by __MIDL_IApplicationGE_0001.FreeGE,
        /// since both enums describe the same application type.
        /// </summary>
        GE_Free = 5,
        /// <summary>
        /// Plugin has no counterpart in __MIDL_IApplicationGE_0001, so a value of 6 cannot be
        /// converted into that enum by name.
        /// </summary>
        GE_Plugin = 6,
        /// <summary>
        /// 0xff is 255 and is kept apart from the small codes so that unknown types never collide
        /// with a real one.
        /// </summary>
        UNKNOWN = 0xff
    }

    /// <summary>
    /// This has the same members and values as appType; keep the two lists in step, because a value
    /// cast from one to the other relies on matching numbers.
    /// </summary>
    public enum __MIDL_IKHInterface_0001
    {
        GE_EC = 0,
        GE_Pro = 1,
        GE_Plus = 2,
        GE_Free = 5,
        GE_Plugin = 6,
        /// <summary>
        /// This must stay 0xff, as in appType, so that a cast between the two enums still maps the
        /// unknown case.
        /// </summary>
        UNKNOWN = 0xff
    }

    /// <summary>ViewExtentsGE</summary>
    [ComImport, Guid("D93BF052-FC68-4DB6-A4F8-A4DC9BEEB1C0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ViewExtentsGEClass : IViewExtentsGE, ViewExtentsGE
    {
        /// <summary>
        ///  The latitude in decimal degrees of the Northern edge of the view window (read only).
        /// </summary>
        [DispId(1)]
        public virtual extern double North { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The latitude in decimal degrees of the Southern edge of the view window (read only).
        /// </summary>
        [DispId(2)]
        public virtual extern double South { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        /// <summary>
        ///  The longitude in decimal degrees of the Eastern edge of the view window (read only).
        /// </summary>
        [DispId(3)]
        public virtual extern double East { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        /// <summary>
        ///  The longitude in decimal degrees of the Western edge of the of the view window (read only).
        /// </summary>
        [DispId(4)]
        public virtual extern double West { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>Specifies which mode is being used to determine altitude</summary>
    public enum __MIDL___MIDL_itf_earthcom_0000_0000_0001
    {
        /// <summary>A mode used when the altitude is relative to the ground.</summary>
        RelativeToGroundAltitudeGE = 1,
        /// <summary>A mode used when the altitude is relative the reference ellipsoid.</summary>
        AbsoluteAltitudeGE = 2
    }

    /// <summary>Specifies between minus infinity, finite and plus infinity time.</summary>
    public enum __MIDL_ITimeGE_0002
    {
        /// <summary>minus infinity time</summary>
        TimeNegativeInfinityGE = -1,
        /// <summary>finite time</summary>
        TimeFiniteGE = 0,
        /// <summary>plus infinity time</summary>
        TimePositiveInfinityGE = 1
    }

    /// <summary>Enumeration of application type.</summary>
    public enum __MIDL_IApplicationGE_0001
    {
        /// <summary>Represents the Enterprise Client application.</summary>
        EnterpriseClientGE = 0,
        /// <summary>Represents the professional client application.</summary>
        ProGE = 1,
        /// <summary>Represents the Plus client application.</summary>
        PlusGE = 2,
        /// <summary>Represents the free version of the Earth client.</summary>
        FreeGE = 5,
        /// <summary>Represents an unknown client application.</summary>
        UnknownGE = 0xff
    }
}
