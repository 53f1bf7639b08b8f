/*
 * Declares the numeric message-type identifiers that clients and the ground-station system
 * exchange. Each enum member pairs a C# name with an integer carried on the wire and, through
 * OriginalName, an underscore name used in text and reflection forms.
 */
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Satllite {
   namespace Protobuf {
      namespace Datastruct {
      /// <summary>
      /// Values are grouped in numeric bands: 100s users, 110s sites, 120s satellites, 140s system
      /// settings and logs, 200s services, 300s tasks. Protobuf serializes enums as integers, so
      /// renumbering an existing member changes what peers decode.
      /// </summary>
      public enum TableId {
         /// <summary>
         /// Zero is the protobuf default, so an unset or missing identifier parses as None rather
         /// than as a real message type.
         /// </summary>
         [pbr::OriginalName("None")]
         None = 0,
         [pbr::OriginalName("User_Login")] UserLogin = 100,
         [pbr::OriginalName("User_List")] UserList = 101,
         [pbr::OriginalName("User_Add")] UserAdd = 102,
         [pbr::OriginalName("User_Del")] UserDel = 103,
         [pbr::OriginalName("User_Update")] UserUpdate = 104,
         [pbr::OriginalName("Site_Add")] SiteAdd = 110,
         [pbr::OriginalName("Site_Del")] SiteDel = 111,
         /// <summary>
         /// Protobuf reflection reports the attribute string, not the C# name, so its exact casing
         /// (lowercase "info" here, "list" in Site Log and Fault entries) is what text forms show
         /// and match.
         /// </summary>
         [pbr::OriginalName("Site_info_List")] SiteInfoList = 112,
         [pbr::OriginalName("Site_Param_List")] SiteParamList = 113,
         [pbr::OriginalName("Site_Param_Update")] SiteParamUpdate = 114,
         [pbr::OriginalName("Site_Param_Default")] SiteParamDefault = 115,
         [pbr::OriginalName("Satellite_Element_List")] SatelliteElementList = 120,
         [pbr::OriginalName("Satellite_Del")] SatelliteDel = 121,
         [pbr::OriginalName("Satellite_Element_Update")] SatelliteElementUpdate = 122,
         [pbr::OriginalName("Satellite_Info_Update")] SatelliteInfoUpdate = 123,
         [pbr::OriginalName("Satellite_Info_List")] SatelliteInfoList = 124,
         [pbr::OriginalName("Satellite_Param_Update")] SatelliteParamUpdate = 125,
         [pbr::OriginalName("Satellite_Param_List")] SatelliteParamList = 126,
         [pbr::OriginalName("Satellite_Find_By_Element")] SatelliteFindByElement = 127,
         [pbr::OriginalName("System_Param_Get")] SystemParamGet = 140,
         [pbr::OriginalName("System_Param_Set")] SystemParamSet = 141,
         [pbr::OriginalName("System_Param_Default")] SystemParamDefault = 142,
         [pbr::OriginalName("System_Log_list")] SystemLogList = 145,
         [pbr::OriginalName("Service_List")] ServiceList = 200,
         [pbr::OriginalName("Service_Update")] ServiceUpdate = 201,
         [pbr::OriginalName("Service_Fault_list")] ServiceFaultList = 205,
         [pbr::OriginalName("Task_Forecast")] TaskForecast = 300,
         [pbr::OriginalName("Task_Del")] TaskDel = 301,
         [pbr::OriginalName("Task_Update")] TaskUpdate = 302,
         [pbr::OriginalName("Task_List")] TaskList = 303,
         [pbr::OriginalName("Task_Detail_Dat")] TaskDetailDat = 310,
         [pbr::OriginalName("Task_Detail_Point")] TaskDetailPoint = 311,
         /// <summary>
         /// Execution entries start at 350, apart from the task planning and detail identifiers in
         /// 300 to 311.
         /// </summary>
         [pbr::OriginalName("Task_Exec_List")] TaskExecList = 350,
         [pbr::OriginalName("Task_Exec_Detail_Spec")] TaskExecDetailSpec = 351,
      }

      }
   }
}
