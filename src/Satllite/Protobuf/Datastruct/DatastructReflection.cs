/*
 * Builds the protobuf file descriptor for this schema once, on first use, and exposes it through a
 * read-only property. The static constructor decodes an embedded serialized descriptor and
 * resolves it against the well-known Any descriptor it imports. It then binds each described enum
 * and message to its generated CLR type, parser, property names and nested enums. Generated
 * message classes and any reflection-based caller read the shared Descriptor instance instead of
 * building their own.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Satllite.Protobuf.Datastruct {

    /// <summary>Holder for reflection information generated from datastruct.proto</summary>
    public static class DatastructReflection {

        #region Descriptor
        /// <summary>File descriptor for datastruct.proto</summary>
        public static pbr::FileDescriptor Descriptor {
            // The backing field is already set when this getter runs, because C# runs the static
            // constructor before the first member of the class is used.
            get { return descriptor; }
        }
        /// <summary>
        /// Assigned only once, by the static constructor, and never replaced afterwards.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// Runs once per application domain. If decoding or descriptor building throws here, the
        /// type fails to initialize, and every later access to Descriptor throws
        /// TypeInitializationException.
        /// </summary>
        static DatastructReflection() {
            // The serialized descriptor bytes are stored as Base64 text split across string
            // pieces. The pieces are joined first, and only then is the whole string decoded.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChBkYXRhc3RydWN0LnByb3RvEhxzYXRsbGl0ZS5wcm90b2J1Zi5kYXRhc3Ry",
                  "dWN0Ghlnb29nbGUvcHJvdG9idWYvYW55LnByb3RvIqwCCgdURFNEYXRhEg0K",
                  "BXRhYmxlGAEgASgJEjYKB3RhYmxlSWQYAiABKA4yJS5zYXRsbGl0ZS5wcm90",
                  "b2J1Zi5kYXRhc3RydWN0LlRhYmxlSWQSOgoFZmxhZ3MYAyABKA4yKy5zYXRs",
                  "bGl0ZS5wcm90b2J1Zi5kYXRhc3RydWN0LlREU0RhdGEuRmxhZ3MSPQoHcGF5",
                  "bG9hZBgEIAMoCzIsLnNhdGxsaXRlLnByb3RvYnVmLmRhdGFzdHJ1Y3QuVERT",
                  "RGF0YVBheWxvYWQSFQoNcERzX3NwbGl0X251bRgFIAEoBRIXCg9wRHNfc3Bs",
                  "aXRfaW5kZXgYBiABKAUiLwoFRmxhZ3MSEwoPTk9STUFMX0RJU1BBVENIEAAS",
                  "EQoNRlVMTF9ESVNQQVRDSBABIukCCg5URFNEYXRhUGF5bG9hZBJJCglvcGVy",
                  "YXRpb24YASABKA4yNi5zYXRsbGl0ZS5wcm90b2J1Zi5kYXRhc3RydWN0LlRE",
                  "U0RhdGFQYXlsb2FkLk9wZXJhdGlvbhJDCgNyZXQYAiABKA4yNi5zYXRsbGl0",
                  "ZS5wcm90b2J1Zi5kYXRhc3RydWN0LlREU0RhdGFQYXlsb2FkLk9wZXJhX3Jl",
                  "dBILCgNtc2cYAyABKAkSIgoEZGF0YRgEIAMoCzIULmdvb2dsZS5wcm90b2J1",
                  "Zi5BbnkiXAoJT3BlcmF0aW9uEhEKDU9QRVJBVElPTl9BREQQABIRCg1PUEVS",
                  "QVRJT05fREVMEAESFAoQT1BFUkFUSU9OX1VQREFURRACEhMKD09QRVJBVElP",
                  "Tl9RVUVSWRADIjgKCU9wZXJhX3JldBIVChFPUEVSQVRJT05fU1VDQ0VFRBAA",
                  "EhQKEE9QRVJBVElPTl9GQUlMRUQQASrtBQoHVGFibGVJZBIICgROb25lEAAS",
                  "DgoKVXNlcl9Mb2dpbhBkEg0KCVVzZXJfTGlzdBBlEgwKCFVzZXJfQWRkEGYS",
                  "DAoIVXNlcl9EZWwQZxIPCgtVc2VyX1VwZGF0ZRBoEgwKCFNpdGVfQWRkEG4S",
                  "DAoIU2l0ZV9EZWwQbxISCg5TaXRlX2luZm9fTGlzdBBwEhMKD1NpdGVfUGFy",
                  "YW1fTGlzdBBxEhUKEVNpdGVfUGFyYW1fVXBkYXRlEHISFgoSU2l0ZV9QYXJh",
                  "bV9EZWZhdWx0EHMSGgoWU2F0ZWxsaXRlX0VsZW1lbnRfTGlzdBB4EhEKDVNh",
                  "dGVsbGl0ZV9EZWwQeRIcChhTYXRlbGxpdGVfRWxlbWVudF9VcGRhdGUQehIZ",
                  "ChVTYXRlbGxpdGVfSW5mb19VcGRhdGUQexIXChNTYXRlbGxpdGVfSW5mb19M",
                  "aXN0EHwSGgoWU2F0ZWxsaXRlX1BhcmFtX1VwZGF0ZRB9EhgKFFNhdGVsbGl0",
                  "ZV9QYXJhbV9MaXN0EH4SHQoZU2F0ZWxsaXRlX0ZpbmRfQnlfRWxlbWVudBB/",
                  "EhUKEFN5c3RlbV9QYXJhbV9HZXQQjAESFQoQU3lzdGVtX1BhcmFtX1NldBCN",
                  "ARIZChRTeXN0ZW1fUGFyYW1fRGVmYXVsdBCOARIUCg9TeXN0ZW1fTG9nX2xp",
                  "c3QQkQESEQoMU2VydmljZV9MaXN0EMgBEhMKDlNlcnZpY2VfVXBkYXRlEMkB",
                  "EhcKElNlcnZpY2VfRmF1bHRfbGlzdBDNARISCg1UYXNrX0ZvcmVjYXN0EKwC",
                  "Eg0KCFRhc2tfRGVsEK0CEhAKC1Rhc2tfVXBkYXRlEK4CEg4KCVRhc2tfTGlz",
                  "dBCvAhIUCg9UYXNrX0RldGFpbF9EYXQQtgISFgoRVGFza19EZXRhaWxfUG9p",
                  "bnQQtwISEwoOVGFza19FeGVjX0xpc3QQ3gISGgoVVGFza19FeGVjX0RldGFp",
                  "bF9TcGVjEN8CQgxaCi4uL3Byb3RvZ29iBnByb3RvMw=="));
            // The dependency array supplies the Any descriptor so that references to imported
            // types can be resolved. The GeneratedClrTypeInfo tree lists TableId as the file-level
            // enum, passes no extensions, and then gives TDSData and TDSDataPayload. For each
            // message it gives the parser, property names and nested enums (Flags; Operation and
            // Opera_ret). Entries are matched to the descriptor by position, so their order must
            // follow the messages, fields and enums in the serialized data.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.AnyReflection.Descriptor, },
                new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Satllite.Protobuf.Datastruct.TableId), }, null, new pbr::GeneratedClrTypeInfo[] {
                  new pbr::GeneratedClrTypeInfo(typeof(global::Satllite.Protobuf.Datastruct.TDSData), global::Satllite.Protobuf.Datastruct.TDSData.Parser, new[]{ "Table", "TableId", "Flags", "Payload", "PDsSplitNum", "PDsSplitIndex" }, null, new[]{ typeof(global::Satllite.Protobuf.Datastruct.TDSData.Types.Flags) }, null, null),
                  new pbr::GeneratedClrTypeInfo(typeof(global::Satllite.Protobuf.Datastruct.TDSDataPayload), global::Satllite.Protobuf.Datastruct.TDSDataPayload.Parser, new[]{ "Operation", "Ret", "Msg", "Data" }, null, new[]{ typeof(global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Operation), typeof(global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Opera_ret) }, null, null)
                }));
        }
        #endregion

    }
}

#endregion Designer generated code
