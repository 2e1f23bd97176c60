// Stand-in for the eye-tracker SDK's native API (Tobii Game Integration): only the member the project calls.
namespace Tobii.GameIntegration.Net
{
    public static class TobiiGameIntegrationApi
    {
        /// <summary>
        /// No device SDK here: the defaults are the plain ones, every setting zero.
        /// </summary>
        public static ExtendedViewSimpleSettings GetDefaultExtendedViewSimpleSettings()
        {
            return new ExtendedViewSimpleSettings(false);
        }
    }
}
