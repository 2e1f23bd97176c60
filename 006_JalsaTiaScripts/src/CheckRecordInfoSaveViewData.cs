/*
 * Holds the arguments passed when opening check record screens. One type carries print flags plus
 * a record result for the save view. The other carries either a single list item or a preview
 * request for the info view.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;


namespace JalsaTia.Scripts
{
    /// <summary>
    /// 检测保存界面使用数据
    /// </summary>
    public class CheckRecordInfoSaveViewData
    {
        /// <summary>
        /// 是否需要打印
        /// </summary>
        public bool IsPrint { get; private set; }

        /// <summary>
        /// 是否是一张打印
        /// </summary>
        public bool IsOnePagePrint { get; private set; }

        /// <summary>
        /// 检测记录数据
        /// </summary>
        public IxriTro.Record.CheckIdSuc CheckRecordData { get; set; }

        /// <summary>
        /// The flags are fixed at construction; only the record data can be replaced later.
        /// </summary>
        public CheckRecordInfoSaveViewData(bool isPrint, bool isOnePagePrint, IxriTro.Record.CheckIdSuc checkRecordData)
        {
            IsPrint = isPrint;
            IsOnePagePrint = isOnePagePrint;
            CheckRecordData = checkRecordData;
        }
    }

    /// <summary>
    /// 功能界面使用数据
    /// </summary>
    public class CheckRecordInfoViewData
    {
        /// <summary>
        /// 是否是预览
        /// </summary>
        public bool IsPreview { get; private set; }

        /// <summary>
        /// 检测记录数据
        /// </summary>
        public IxriTro.Record.CheckListItem Item { get; set; }

        /// <summary>
        /// 预览使用的请求数据
        /// </summary>
        public IxriTro.Record.CheckTypeIdReq Req { get; set; }

        /// <summary>
        /// Preview callers pass a request and a null item, while single-record callers pass an item
        /// and a null request.
        /// </summary>
        public CheckRecordInfoViewData(bool isPreview, IxriTro.Record.CheckListItem item, IxriTro.Record.CheckTypeIdReq req)
        {
            IsPreview = isPreview;
            Item = item;
            Req = req;
        }
    }
}
