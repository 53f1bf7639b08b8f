/*
 * Declares the protobuf enum BROKERAREA with three values, Local = 0, CloudLevel2 = 1 and
 * CloudLevel1 = 2; OriginalName keeps each value's .proto spelling for reflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Enums
public enum BROKERAREA {
  [pbr::OriginalName("BROKERAREA_LOCAL")] Local = 0,
  [pbr::OriginalName("BROKERAREA_CLOUD_LEVEL2")] CloudLevel2 = 1,
  [pbr::OriginalName("BROKERAREA_CLOUD_LEVEL1")] CloudLevel1 = 2,
}

#endregion

#endregion Designer generated code
