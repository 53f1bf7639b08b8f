/*
 * Builds the protobuf file descriptor for the orbit request and result messages once per process
 * and exposes it for reflection. The static constructor decodes an embedded base64 descriptor and
 * passes it, with one CLR type binding per message, to FromGeneratedCode. The result is stored in
 * a private static field and read back through the Descriptor property. Each binding links a
 * message class and its parser to the schema's fields through the listed property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Satllite.Protobuf.Agi {

  /// <summary>Holder for reflection information generated from mod-agi.proto</summary>
  public static class ModAgiReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before Descriptor can be
    /// read, so callers never see it unset unless that constructor throws.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Read-only, so the descriptor stays fixed for the life of the AppDomain once built.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

    /// <summary>
    /// The CLR runs this at most once per AppDomain, before any static member is used; if it
    /// throws, later uses of the class fail with TypeInitializationException.
    /// </summary>
    static ModAgiReflection() {
      // The chunks are joined before decoding, so the split points don't matter; any changed
      // character makes FromBase64String throw FormatException or yields a descriptor that no
      // longer matches the bindings below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1tb2QtYWdpLnByb3RvEhVzYXRsbGl0ZS5wcm90b2J1Zi5hZ2ki0AEKCkNh",
            "bGNUbGVSZXESDwoHbm9yYWRJRBgBIAEoBRIRCglub3JhZE5hbWUYAiABKAkS",
            "DAoEeWVhchgDIAEoBRINCgVtb250aBgEIAEoBRILCgNkYXkYBSABKAUSDAoE",
            "aG91chgGIAEoBRIOCgZtaW51dGUYByABKAUSDgoGc2Vjb25kGAggASgFEgkK",
            "AWEYCSABKAISCgoCZWUYCiABKAISCQoBSRgLIAEoAhIMCgRyYWFuGAwgASgC",
            "EgsKA2FyYxgNIAEoAhIJCgFtGA4gASgCIjkKCkNhbGNUbGVSZXQSDQoFbGlu",
            "ZTAYASABKAkSDQoFbGluZTEYAiABKAkSDQoFbGluZTIYAyABKAkiugIKDUNh",
            "bGNSZXBvcnRSZXESFQoNc3RhcnREYXRlVGltZRgBIAEoCRITCgtlbmREYXRl",
            "VGltZRgCIAEoCRIQCghsYXRpdHVkZRgDIAEoARIRCglsb25naXR1ZGUYBCAB",
            "KAESEAoIYWx0aXR1ZGUYBSABKAESDQoFc2xpY2UYBiABKAESDgoGbWluQXpp",
            "GAcgASgBEg4KBm1heEF6aRgIIAEoARIOCgZtaW5FbGUYCSABKAESDgoGbWF4",
            "RWxlGAogASgBEg8KB21pbkRpc3QYCyABKAESDwoHbWF4RGlzdBgMIAEoARIS",
            "Cgpwb2ludFNsaWNlGA0gASgBEhQKDHBvaW50Q29sbGVjdBgOIAEoBRINCgVs",
            "aW5lMBgPIAEoCRINCgVsaW5lMRgQIAEoCRINCgVsaW5lMhgRIAEoCSJlCg1D",
            "YWxjUmVwb3J0UmV0EigKBHh4ZHMYASADKAsyGi5zYXRsbGl0ZS5wcm90b2J1",
            "Zi5hZ2kuWHhkEioKBXRhc2tzGAIgAygLMhsuc2F0bGxpdGUucHJvdG9idWYu",
            "YWdpLlRhc2siOwoDWHhkEgoKAmR0GAEgASgJEgsKA2xvbhgCIAEoARILCgNs",
            "YXQYAyABKAESDgoGaGVpZ2h0GAQgASgBIrIBCgRUYXNrEg0KBXN0YXJ0GAEg",
            "ASgJEgsKA2VuZBgCIAEoCRIQCghzdGFydEF6aRgDIAEoARIOCgZlbmRBemkY",
            "BCABKAESEAoIc3RhcnRFbGUYBSABKAESDgoGbWF4RWxlGAYgASgBEg8KB21p",
            "bkRpc3QYByABKAESDwoHbWF4RGlzdBgIIAEoARIoCgRvYnNzGAkgAygLMhou",
            "c2F0bGxpdGUucHJvdG9idWYuYWdpLk9icyI6CgNPYnMSCgoCZHQYASABKAkS",
            "CwoDYXppGAIgASgBEgsKA2VsZRgDIAEoARINCgVyYW5nZRgEIAEoAUIMWgou",
            "Li9wcm90b2dvYgZwcm90bzM="));
      // The empty dependency array means the schema imports no other files. Bindings must follow
      // the message order in the descriptor, and each name array must follow field order;
      // CalcTleRet, for example, maps to Line0, Line1 and Line2. A mismatch fails during
      // reflection setup. The trailing nulls declare no optional extras.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Satllite.Protobuf.Agi.CalcTleReq), global::Satllite.Protobuf.Agi.CalcTleReq.Parser, new[]{ "NoradID", "NoradName", "Year", "Month", "Day", "Hour", "Minute", "Second", "A", "Ee", "I", "Raan", "Arc", "M" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Satllite.Protobuf.Agi.CalcTleRet), global::Satllite.Protobuf.Agi.CalcTleRet.Parser, new[]{ "Line0", "Line1", "Line2" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Satllite.Protobuf.Agi.CalcReportReq), global::Satllite.Protobuf.Agi.CalcReportReq.Parser, new[]{ "StartDateTime", "EndDateTime", "Latitude", "Longitude", "Altitude", "Slice", "MinAzi", "MaxAzi", "MinEle", "MaxEle", "MinDist", "MaxDist", "PointSlice", "PointCollect", "Line0", "Line1", "Line2" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Satllite.Protobuf.Agi.CalcReportRet), global::Satllite.Protobuf.Agi.CalcReportRet.Parser, new[]{ "Xxds", "Tasks" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Satllite.Protobuf.Agi.Xxd), global::Satllite.Protobuf.Agi.Xxd.Parser, new[]{ "Dt", "Lon", "Lat", "Height" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Satllite.Protobuf.Agi.Task), global::Satllite.Protobuf.Agi.Task.Parser, new[]{ "Start", "End", "StartAzi", "EndAzi", "StartEle", "MaxEle", "MinDist", "MaxDist", "Obss" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Satllite.Protobuf.Agi.Obs), global::Satllite.Protobuf.Agi.Obs.Parser, new[]{ "Dt", "Azi", "Ele", "Range" }, null, null, null, null)
          }));
    }
  }

}

#endregion Designer generated code
