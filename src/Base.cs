/*
 * Declares two protobuf enums used by messages: Devistatus gives a device state (initial, online,
 * offline, alarm), and CodeValue gives a response code.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Enums
public enum Devistatus {
  /// <summary>
  /// 设备的状态
  /// </summary>
  [pbr::OriginalName("Init_status")] InitStatus = 0,
  [pbr::OriginalName("Online")] Online = 1,
  [pbr::OriginalName("Offline")] Offline = 2,
  [pbr::OriginalName("Alarm")] Alarm = 3,
}

public enum CodeValue {
  /// <summary>
  /// As the zero value, BaseStart is what an unset CodeValue field reads as in proto3, so only
  /// Succeed or Failed carry an explicit outcome.
  /// </summary>
  [pbr::OriginalName("base_start")] BaseStart = 0,
  /// <summary>
  /// 响应码
  /// </summary>
  [pbr::OriginalName("Succeed")] Succeed = 1,
  [pbr::OriginalName("Failed")] Failed = 2,
}

#endregion

#endregion Designer generated code
