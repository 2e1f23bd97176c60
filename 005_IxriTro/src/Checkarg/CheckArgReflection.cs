/*
 * Builds the protobuf file descriptor for the CheckArg schema once per process and exposes it
 * through a static property. The static constructor decodes an embedded Base64 string into
 * descriptor bytes. It then passes them to FileDescriptor.FromGeneratedCode along with type info
 * that ties five message classes to their parsers and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace IxriTro.Checkarg {

  /// <summary>Holder for reflection information generated from CheckArg.proto</summary>
  public static class CheckArgReflection {

    #region Descriptor
    /// <summary>File descriptor for CheckArg.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before this getter is first reached, so the field is
      // already set unless that constructor threw.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CheckArgReflection() {
      // The pieces are joined into one string before decoding, so how it is split across lines
      // does not change the resulting bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5DaGVja0FyZy5wcm90bxIQcHJvdG8zQS5DaGVja2FyZyJIChlDaGVja0Fy",
            "Z1Zpc3VhbEV4YW1pbmF0aW9uEhUKDXNob3J0ZGlzdGFuY2UYASABKAUSFAoM",
            "bG9uZ2Rpc3RhbmNlGAIgASgFIk4KH0NoZWNrQXJnQ29udHJhc3RTZW5zaXRp",
            "dml0eVRlc3QSFQoNc2hvcnRkaXN0YW5jZRgBIAEoBRIUCgxsb25nZGlzdGFu",
            "Y2UYAiABKAUiNAocQ2hlY2tBcmdDb250cmFzdEJhbGFuY2VDaGVjaxIUCgx0",
            "aW1laW50ZXJ2YWwYASABKAUiQwoaQ2hlY2tBcmdEYXJrQWRhcHRhdGlvblRl",
            "c3QSDwoHcGljc2l6ZRgBIAEoBRIUCgx0aW1laW50ZXJ2YWwYAiABKAUipwEK",
            "GENoZWNrQXJnRnVzaW9uSW5zcGVjdGlvbhIVCg1pbml0aWFsZXllcG9zGAEg",
            "ASgFEhgKEGhvcml6b250YWxleWVwb3MYAiABKAkSFgoOdmVydGljYWxleWVw",
            "b3MYAyABKAkSDwoHcGljdHlwZRgEIAEoBRIMCgRtb2RlGAUgASgFEg8KB3Bp",
            "Y3NpemUYBiABKAUSEgoKZnVzaW9ucmF0ZRgHIAEoBWIGcHJvdG8z"));
      // The empty array means the schema imports no other proto files, and the null means it has
      // no file-level enums. In each message entry, the property names are matched to the schema's
      // fields by position. The trailing nulls mean that message has no oneofs, nested enums or
      // nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkarg.CheckArgVisualExamination), global::IxriTro.Checkarg.CheckArgVisualExamination.Parser, new[]{ "Shortdistance", "Longdistance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkarg.CheckArgContrastSensitivityTest), global::IxriTro.Checkarg.CheckArgContrastSensitivityTest.Parser, new[]{ "Shortdistance", "Longdistance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkarg.CheckArgContrastBalanceCheck), global::IxriTro.Checkarg.CheckArgContrastBalanceCheck.Parser, new[]{ "Timeinterval" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkarg.CheckArgDarkAdaptationTest), global::IxriTro.Checkarg.CheckArgDarkAdaptationTest.Parser, new[]{ "Picsize", "Timeinterval" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::IxriTro.Checkarg.CheckArgFusionInspection), global::IxriTro.Checkarg.CheckArgFusionInspection.Parser, new[]{ "Initialeyepos", "Horizontaleyepos", "Verticaleyepos", "Pictype", "Mode", "Picsize", "Fusionrate" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
