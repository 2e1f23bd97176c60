/*
 * Defines serializable row and table types for the scoring norm tables of a visual perception
 * test. Raw scores map to per-subtest mental ages, scaled scores map to standard scores and ranks,
 * and summed scores map to totals. Each *_Tabs class wraps one array of rows, so a whole table can
 * be read as a single object. The types carry data only; no lookup logic is defined here.
 */
using Newtonsoft.Json;
using System;
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Only a container for the nested types; it has no members of its own.
    /// </summary>
    public class TVPSCheckConfiguration
    {
        //心理年龄
        [Serializable]
        public class Mental_Age_Tabs
        {
            public Mental_Age[] Mental_Age_Tb;
        }


        //常模分数：分总记录与各个类型年份记录
        [Serializable]
        public class Reference_Sub_Tabs
        {
            public Reference_Sub[] Reference_Sub_tb;
        }

        [Serializable]
        public class Sum_Of_Mental_Age_Tabs
        {
            public Sum_Of_Mental_Age[] Sum_Of_Mental_Age_Tb;
        }

        [Serializable]
        public class Sum_Of_Reference_Sub_Tabs
        {
            public Sum_Of_Reference_Sub[] Sum_Of_Reference_Sub_tb;
        }

        [Serializable]
        public class Sum_Of_Rank_Tabs
        {
            public Sum_Of_Rank[] Sum_Of_Rank_tb;
        }

        /// <summary>
        /// Each subtest column is a string, so age entries are kept as text rather than numbers,
        /// while RawScore is the int key of the row.
        /// </summary>
        [Serializable]
        public class Mental_Age
        {
            public int RawScore;
            public string DIS; //分辨组
            public string MEM; //记忆组
            public string SPA; //视觉-空间组
            public string CON; //恒常组
            public string SEQ; //视觉-运动速度组
            public string FGR; //图形背景组
            public string CLO; //视觉闭合组
        }


        /// <summary>
        /// Each row links a scaled score to a standard score and a text rank.
        /// </summary>
        [Serializable]
        public class Reference_Sub
        {
            public int Scaled_Score;
            public int Standard_Score;
            public string Rank;
        }


        [Serializable]
        public class Sum_Of_Mental_Age
        {
            public int Sum_Raw_Score;
            public string Age;
        }

        /// <summary>
        /// Each row links a summed scaled score to a standard score.
        /// </summary>
        [Serializable]
        public class Sum_Of_Reference_Sub //粗略总分
        {
            public int Sum_Scaled_Score; //粗略分
            public int Standard_Score; //标准分
        }


        [Serializable]
        public class Sum_Of_Rank //总等级
        {
            public int Standard_Score; //标准分
            public string Rank;
        }

        //过程分标准化表
        [Serializable]
        public class Processing_Sub
        {
            /// <summary>
            /// Unlike Mental_Age, every subtest column here is an int.
            /// </summary>
            public int RawScore;
            public int DIS;
            public int MEM;
            public int SPA;
            public int CON;
            public int SEQ;
            public int FGR;
            public int CLO;
        }

        [Serializable]
        public class ProcessingSubTable //过程分
        {
            /// <summary>
            /// Two arrays of the same row type, read as separate tables.
            /// </summary>
            public Processing_Sub[] Processing_Sub_tb_1;
            public Processing_Sub[] Processing_Sub_tb_2;
        }
    }
}
