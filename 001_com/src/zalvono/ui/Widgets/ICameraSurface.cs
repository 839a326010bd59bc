/*
 * Native camera preview that takes photos, records to a named file, switches camera and flash,
 * focuses, and caps photo dimensions.
 */
namespace com.zalvono.ui.Widgets
{
    public interface ICameraSurface : IViewBase
    {
        void TakePhoto();
        void SwitchCamera();
        void SwitchFlash();
        void StartRecord(string Filename);
        void StopRecord();
        void Focus();

        void SetMaxPhotoDimensionsAndOptimalRatio(int Width, int Height, float OptimalRatio);
    }
}
