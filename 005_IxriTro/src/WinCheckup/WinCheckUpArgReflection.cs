/*
 * Builds, once per process, the protobuf file descriptor behind the WinCheckup message classes and
 * exposes it through Descriptor. The static constructor turns embedded Base64 text into bytes and
 * hands them to FileDescriptor.FromGeneratedCode with no dependency files. It also passes one
 * GeneratedClrTypeInfo for each of seventeen message classes, binding the class to its parser and
 * its property names. Each message's Descriptor property reads MessageTypes by index from here, so
 * the order of this list is what ties every class to its schema entry.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.WinCheckup {

  /// <summary>Holder for reflection information generated from WinCheckUpArg.proto</summary>
  public static partial class WinCheckUpArgReflection {
    #region Descriptor
    /// <summary>
    /// Set only inside the static constructor, so it is never null by the time anyone can read it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// The first access runs the static constructor, so reflection costs for every listed message
    /// are paid on first use of any one of their descriptors.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this at most once and before any static member of this class is used. If it
    /// throws, the type becomes unusable and each later access raises TypeInitializationException.
    /// </summary>
    static WinCheckUpArgReflection() {
      // The concatenated pieces form one Base64 string, and the resulting bytes are what
      // FromGeneratedCode parses as this file's descriptor. Splitting the text into pieces does
      // not change the bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNXaW5DaGVja1VwQXJnLnByb3RvEhJwcm90bzNBLldpbkNoZWNrdXAiawoS",
            "U2ltdWx0YW5lb3VzVmlzaW9uEhQKDFNpbXVsdGFuZW91cxgBIAEoBRIVCg1T",
            "aW11bHRhbmVvdXMxGAIgASgFEhUKDVNpbXVsdGFuZW91czMYAyABKAUSEQoJ",
            "c2ltdWx0c3VnGAQgASgJIlkKC0V5ZVBvc2l0aW9uEh0KFWhvcml6b250YWxB",
            "bmlzb21ldHJpYxgBIAEoCRIbChN2ZXJ0aWNhbEFuaXNvbWV0cmljGAIgASgJ",
            "Eg4KBmV5ZXN1ZxgEIAEoCSKEBAoOQmxlbmREZXRlY3Rpb24SFQoNaW5pdGlh",
            "bGV5ZXBvcxgBIAEoBRIYChBob3Jpem9udGFsZXllcG9zGAIgASgJEhYKDnZl",
            "cnRpY2FsZXllcG9zGAMgASgJEg8KB3BpY3R5cGUYBCABKAUSDAoEbW9kZRgF",
            "IAEoBRIPCgdwaWNzaXplGAYgASgFEhIKCmZ1c2lvbnJhdGUYByABKAUSFAoM",
            "U2VwYXJhdGVCbHVyGAggASgJEhUKDVNlcGFyYXRlQnJlYWsYCSABKAkSFwoP",
            "U2VwYXJhdGVSZXN0b3JlGAogASgJEhQKDENvbnZlcmdlQmx1chgLIAEoCRIV",
            "Cg1Db252ZXJnZUJyZWFrGAwgASgJEhcKD0NvbnZlcmdlUmVzdG9yZRgNIAEo",
            "CRIPCgdpc2Z1enp5GA4gASgFEhEKCWlzcmVzdG9yZRgPIAEoBRIVCg1TZXBh",
            "cmF0ZUJsdXIzGBAgASgJEhYKDlNlcGFyYXRlQnJlYWszGBEgASgJEhgKEFNl",
            "cGFyYXRlUmVzdG9yZTMYEiABKAkSFQoNQ29udmVyZ2VCbHVyMxgTIAEoCRIW",
            "Cg5Db252ZXJnZUJyZWFrMxgUIAEoCRIYChBDb252ZXJnZVJlc3RvcmUzGBUg",
            "ASgJEhAKCEJsZW5kU3VnGBYgASgJEhEKCUJsZW5kU3VnMxgXIAEoCSJ4ChNT",
            "dGVyZW9wc2lzRGV0ZWN0aW9uEg8KB3BpY3NpemUYASABKAUSFAoMU3RlcmVv",
            "c2NvcGljGAIgASgFEhUKDVN0ZXJlb3Njb3BpYzMYAyABKAUSEAoIU3RlcmVT",
            "dWcYBCABKAkSEQoJU3RlcmVTdWczGAUgASgJIl0KF1NpZ25hbFRvTm9pc2VS",
            "YXRpb0NoZWNrEhQKDE1vdGlvbnJlc3VsdBgBIAEoCRIZChFNb3Rpb25yZXN1",
            "bHRyaWdodBgCIAEoCRIRCglTaWduYWxTdWcYAyABKAkibwoNQW5pc29tb3Jw",
            "aGlzbRIdChVob3Jpem9udGFsQW5pc29tZXRyaWMYASABKAkSGwoTdmVydGlj",
            "YWxBbmlzb21ldHJpYxgCIAEoCRIOCgZyZXN1bHQYAyABKAkSEgoKQW5pc29t",
            "b1N1ZxgEIAEoCSJ7ChhWZXJnZW5jZVNlbnNpdGl2aXR5Q2hlY2sSDgoGcmVz",
            "dWx0GAEgASgFEg8KB3BpY3NpemUYAiABKAUSEwoLcGljc2l6ZXR5cGUYAyAB",
            "KAUSFAoMcmVhY3Rpb250aW1lGAQgASgJEhMKC1ZlcmdlbmNlU3VnGAUgASgJ",
            "IpIBChdDb250cmF0U2Vuc2l0aXZpdHlDaGVjaxIfChdDb250cmFzdFNlbnNp",
            "dGl2aXR5TGVmdBgBIAEoCRIgChhDb250cmFzdFNlbnNpdGl2aXR5UmlnaHQY",
            "AiABKAkSHwoXQ29udHJhc3RTZW5zaXRpdml0eUJvdGgYAyABKAkSEwoLQ29u",
            "dHJhc3RTdWcYBCABKAkiOQoQQ29sb3JWaXNpb25DaGVjaxITCgtDb2xvclZp",
            "c2lvbhgBIAEoCRIQCghDb2xvclN1ZxgCIAEoCSJSCglHYXplQ2hlY2sSDgoG",
            "cmVzdWx0GAEgASgJEg8KB3BpY3NpemUYAiABKAUSEwoLcmlnaHRyZXN1bHQY",
            "AyABKAkSDwoHR2F6ZVN1ZxgEIAEoCSKeAQoNU2Nhbm5pbmdDaGVjaxITCgtT",
            "bWFsbHJlc3VsdBgBIAEoCRIUCgxNZWRpdW1yZXN1bHQYAiABKAkSEwoLTGFy",
            "Z2VyZXN1bHQYAyABKAkSEwoLcmlnaHRyZXN1bHQYBCABKAkSDwoHcGljc2l6",
            "ZRgFIAEoBRISCgpjb3JyZWN0bnVtGAYgASgFEhMKC1NjYW5uaW5nU3VnGAcg",
            "ASgJIrMBChhGb2xsb3dUaGVJbnNwZWN0aW9uQ2hlY2sSGAoQSG9yaXpvbnRh",
            "bHJlc3VsdBgBIAEoCRIWCg5WZXJ0aWNhbHJlc3VsdBgCIAEoCRIUCgxSYW5k",
            "b21yZXN1bHQYAyABKAkSDwoHcGljc2l6ZRgEIAEoBRIMCgRsZWZ0GAUgASgJ",
            "Eg0KBXJpZ2h0GAYgASgJEg4KBnJlc3VsdBgHIAEoCRIRCglGb2xsb3dTdWcY",
            "CCABKAkifQoTUmVhZGluZ0FiaWxpdHlDaGVjaxITCgtFeWVtb3ZlbWVudBgB",
            "IAEoCRIUCgxFeWVtb3ZlbWVudDIYAiABKAkSFgoORXllbW92ZW1lbnRudW0Y",
            "AyABKAUSDwoHcGljc2l6ZRgEIAEoBRISCgpSZWFkaW5nU3VnGAUgASgJIvYB",
            "Cg5BZGp1c3RFeWVDaGVjaxISCgpleGFtcGVyaW9kGAEgASgFEhUKDXBvc2Nv",
            "cnJlY3RudW0YAiABKAUSFQoNbmVnY29ycmVjdG51bRgDIAEoBRIVCg1Qb3NB",
            "dmVSZXNUaW1lGAQgASgJEhUKDU5lZ0F2ZVJlc1RpbWUYBSABKAkSDwoHcGlj",
            "c2l6ZRgGIAEoBRIVCg1EaWZmaWN1bHRsZW5zGAcgASgFEhEKCXBvc21pcnJv",
            "chgIIAEoBRIRCgluZWdtaXJyb3IYCSABKAUSEwoLcGljc2l6ZXR5cGUYCiAB",
            "KAUSEQoJQWRqdXN0U3VnGAsgASgJImMKC05vcm1hbENoZWNrEhAKCGNvcnJl",
            "Y3RzGAEgASgFEg0KBXRvdGFsGAIgASgFEhAKCGFjY3VyYWN5GAMgASgJEg4K",
            "BnJlc3VsdBgEIAEoCRIRCglOb3JtYWxTdWcYBSABKAkiTQoLVGl0bXVzQ2hl",
            "Y2sSCwoDZmx5GAEgASgJEg4KBmFuaW1hbBgCIAEoCRIOCgZjaXJjbGUYAyAB",
            "KAkSEQoJVGl0bXVzU3VnGAQgASgJIpIBChVWaXN1YWxQZXJjZXB0aW9uQ2hl",
            "Y2sSCwoDZGlzGAEgASgJEgsKA21lbhgCIAEoCRILCgNzcGEYAyABKAkSCwoD",
            "Y29uGAQgASgJEgsKA3NlcRgFIAEoCRILCgNmZ3IYBiABKAkSCwoDY2xvGAcg",
            "ASgJEgsKA3N1bRgIIAEoCRIRCglWaXN1YWxTdWcYCSABKAliBnByb3RvMw=="));
      // The empty array means this file depends on no other descriptors. Each type entry's
      // position must match the message order in the descriptor bytes, and each name array must
      // list the class's properties in field order, because reflection binds accessors by those
      // names. For example, SimultaneousVision at index 0 lists Simultaneous, Simultaneous1,
      // Simultaneous3 and Simultsug. The trailing nulls mean no oneofs, nested enums or nested
      // messages for that type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.SimultaneousVision), global::IxriTro.WinCheckup.SimultaneousVision.Parser, new[]{ "Simultaneous", "Simultaneous1", "Simultaneous3", "Simultsug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.EyePosition), global::IxriTro.WinCheckup.EyePosition.Parser, new[]{ "HorizontalAnisometric", "VerticalAnisometric", "Eyesug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.BlendDetection), global::IxriTro.WinCheckup.BlendDetection.Parser, new[]{ "Initialeyepos", "Horizontaleyepos", "Verticaleyepos", "Pictype", "Mode", "Picsize", "Fusionrate", "SeparateBlur", "SeparateBreak", "SeparateRestore", "ConvergeBlur", "ConvergeBreak", "ConvergeRestore", "Isfuzzy", "Isrestore", "SeparateBlur3", "SeparateBreak3", "SeparateRestore3", "ConvergeBlur3", "ConvergeBreak3", "ConvergeRestore3", "BlendSug", "BlendSug3" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.StereopsisDetection), global::IxriTro.WinCheckup.StereopsisDetection.Parser, new[]{ "Picsize", "Stereoscopic", "Stereoscopic3", "StereSug", "StereSug3" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.SignalToNoiseRatioCheck), global::IxriTro.WinCheckup.SignalToNoiseRatioCheck.Parser, new[]{ "Motionresult", "Motionresultright", "SignalSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.Anisomorphism), global::IxriTro.WinCheckup.Anisomorphism.Parser, new[]{ "HorizontalAnisometric", "VerticalAnisometric", "Result", "AnisomoSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.VergenceSensitivityCheck), global::IxriTro.WinCheckup.VergenceSensitivityCheck.Parser, new[]{ "Result", "Picsize", "Picsizetype", "Reactiontime", "VergenceSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.ContratSensitivityCheck), global::IxriTro.WinCheckup.ContratSensitivityCheck.Parser, new[]{ "ContrastSensitivityLeft", "ContrastSensitivityRight", "ContrastSensitivityBoth", "ContrastSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.ColorVisionCheck), global::IxriTro.WinCheckup.ColorVisionCheck.Parser, new[]{ "ColorVision", "ColorSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.GazeCheck), global::IxriTro.WinCheckup.GazeCheck.Parser, new[]{ "Result", "Picsize", "Rightresult", "GazeSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.ScanningCheck), global::IxriTro.WinCheckup.ScanningCheck.Parser, new[]{ "Smallresult", "Mediumresult", "Largeresult", "Rightresult", "Picsize", "Correctnum", "ScanningSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.FollowTheInspectionCheck), global::IxriTro.WinCheckup.FollowTheInspectionCheck.Parser, new[]{ "Horizontalresult", "Verticalresult", "Randomresult", "Picsize", "Left", "Right", "Result", "FollowSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.ReadingAbilityCheck), global::IxriTro.WinCheckup.ReadingAbilityCheck.Parser, new[]{ "Eyemovement", "Eyemovement2", "Eyemovementnum", "Picsize", "ReadingSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.AdjustEyeCheck), global::IxriTro.WinCheckup.AdjustEyeCheck.Parser, new[]{ "Examperiod", "Poscorrectnum", "Negcorrectnum", "PosAveResTime", "NegAveResTime", "Picsize", "Difficultlens", "Posmirror", "Negmirror", "Picsizetype", "AdjustSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.NormalCheck), global::IxriTro.WinCheckup.NormalCheck.Parser, new[]{ "Corrects", "Total", "Accuracy", "Result", "NormalSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.TitmusCheck), global::IxriTro.WinCheckup.TitmusCheck.Parser, new[]{ "Fly", "Animal", "Circle", "TitmusSug" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.WinCheckup.VisualPerceptionCheck), global::IxriTro.WinCheckup.VisualPerceptionCheck.Parser, new[]{ "Dis", "Men", "Spa", "Con", "Seq", "Fgr", "Clo", "Sum", "VisualSug" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
