/*
 * Asks the server for a file's size without downloading it, by sending a HEAD request and reading
 * Content-Length.
 */
using System.Net;

public partial class UpdateView
{
    /// <summary>
    /// 安装包大小：HEAD 请求的 Content-Length
    /// </summary>
    private long GetHttpLength(string url)
    {
        var request = (HttpWebRequest)WebRequest.Create(url);
        request.Method = "HEAD";
        using (var response = request.GetResponse())
        {
            return response.ContentLength;
        }
    }
}
