/*
 * Holds seven float tuning values for extended view, filled either from defaults returned by
 * TobiiGameIntegrationApi or with zeros.
 */
namespace Tobii.GameIntegration.Net
{
    public struct ExtendedViewSimpleSettings
    {
        public float EyeHeadTrackingRatio;
        public float CameraMaxAngleYaw;
        public float CameraMaxAnglePitchUp;
        public float CameraMaxAnglePitchDown;
        public float GazeResponsiveness;
        public float HeadSensitivityYaw;
        public float HeadSensitivityPitch;

        /// <summary>
        /// Writing new ExtendedViewSimpleSettings() with no argument skips this constructor and
        /// gives all zeros, so pass true to get the API defaults.
        /// </summary>
        public ExtendedViewSimpleSettings(bool getCDefaults = true)
        {
            if (getCDefaults)
            {
                // Assigning to this replaces every field at once with the returned struct.
                this = TobiiGameIntegrationApi.GetDefaultExtendedViewSimpleSettings();
            }
            else
            {
                // A struct constructor must assign every field before returning; default(float) is
                // 0.
                this.EyeHeadTrackingRatio = default(float);
                this.CameraMaxAngleYaw = default(float);
                this.CameraMaxAnglePitchUp = default(float);
                this.CameraMaxAnglePitchDown = default(float);
                this.GazeResponsiveness = default(float);
                this.HeadSensitivityYaw = default(float);
                this.HeadSensitivityPitch = default(float);
            }
        }
    }
}
