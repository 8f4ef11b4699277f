// Stand-in for Google Earth's COM type library (EARTHLib), which cannot be had here: the
// interfaces that src/EARTHLib/EARTH.cs implements, with the members its classes carry.
namespace EARTHLib
{
    /// <summary>
    /// Empty in this stub, while Google Earth's FeatureCollectionGE offers a count and indexed
    /// access to its features.
    /// </summary>
    public interface FeatureCollectionGE
    {
    }

    public interface ISearchControllerGE
    {
        void Search(string searchString);
        int IsSearchInProgress();
        FeatureCollectionGE GetResults();
        void ClearResults();
    }

    public interface SearchControllerGE : ISearchControllerGE
    {
    }

    public interface ITimeGE
    {
        TimeTypeGE Type { get; set; }
        int Year { get; set; }
        int Month { get; set; }
        int Day { get; set; }
        int Hour { get; set; }
        int Minute { get; set; }
        int Second { get; set; }
        double TimeZone { get; set; }
        TimeGE Clone();
        TimeGE ConvertToZone(double TimeZone);
    }

    public interface TimeGE : ITimeGE
    {
    }

    public interface ITimeIntervalGE
    {
        TimeGE BeginTime { get; }
        TimeGE EndTime { get; }
    }

    public interface TimeIntervalGE : ITimeIntervalGE
    {
    }

    public interface ITourControllerGE
    {
        void PlayOrPause();
        void Stop();
        double speed { get; set; }
        double PauseDelay { get; set; }
        int Cycles { get; set; }
    }

    public interface TourControllerGE : ITourControllerGE
    {
    }

    public interface IViewExtentsGE
    {
        double North { get; }
        double South { get; }
        double East { get; }
        double West { get; }
    }

    public interface ViewExtentsGE : IViewExtentsGE
    {
    }
}
