// Stand-in for the HybridCLR plug-in (hot-update runtime): the app runs as one assembly here, so there is no
// AOT metadata to supplement and the call reports success.
namespace HybridCLR
{
    public enum HomologousImageMode
    {
        Consistent,
        SuperSet,
    }

    public enum LoadImageErrorCode
    {
        OK = 0,
    }

    public static class RuntimeApi
    {
        public static LoadImageErrorCode LoadMetadataForAOTAssembly(byte[] dllBytes, HomologousImageMode mode)
        {
            return LoadImageErrorCode.OK;
        }
    }
}
