namespace JalsaTia.Scripts
{
    public static class SubCheckEnum
    {
        /// <summary>
        /// The values match the Checktype numbers the server sends. Renumbering them breaks the
        /// casts in the condition checks and the help panel. A number with no member here gets the
        /// default path in both places.
        /// </summary>
        public enum CHECK_TYPE 
        { 
            None = 0,
            SimultaneousVision = 1,//同时视
            EyePosition =2 ,//眼位
            BlendDetection = 3,//融合
            StereopsisDetection = 4,//立体视
            SignalToNoiseRatioCheck = 5,//信噪比
            Anisomorphism = 6,//不等像
            ContratSensitivityCheck = 7,//对比敏感度
            ColorVisionCheck = 8,//色觉检查
            GazeCheck = 9,//注视检查
            ScanningCheck = 10,//扫视检查
            FollowTheInspectionCheck = 11,//跟随检查
            ReadingAbilityCheck = 12,//阅读能力综合检查
            AdjustLeftEyeCheck = 13,//调节灵敏度检查（左眼）
            AdjustRightEyeCheck = 14,//调节灵敏度检查（右眼）
            AdjustBothEyeCheck = 15,//调节灵敏度检查（双眼）      
            VergenceSensitivityCheck = 16,//聚散灵敏度检查
            DiscriminativeAbilityCheck = 17,//判别能力检查
            MemoryAbilityCheck = 18,//记忆能力检查
            DiscriminationAbilityCheck = 19,//分辨能力检查
            ReplicationCapabilityCheck = 20,//复制能力检查
            VisualProfileInspection = 21,//视觉轮廓检查
            SpatialOrientationCheck = 22,//空间方向检查 
            DetailedAbilityCheck = 23,//精细能力检查
            LargeStereCheck = 24,//周边大范围查检
            DynamicStereCheck = 25,//动态立体视检查
            TitmusCheck = 26,//titmus检查
            VisualPerceptionCheck = 27,//视觉感知检查
        }

        public enum CHECK_UI_STYLE
        {
            BLACK,
            WHITE
        }
    }
}
