/*
 * SFTP connection settings nested in APPVersionConfig; Entry.Start stores them unchanged in
 * GameConfig.AfterSalesUrlConfig.
 */
using System;

namespace JalsaTia.New.Scripts
{
    /// <summary>
    /// 售后 SFTP 服务器：病例图片上传下载用
    /// </summary>
    [Serializable]
    public class AfterSalesUrlConfig
    {
        public string IP;
        public int Port;
        public string User;
        public string Password;
        public string RootPath;
    }
}
