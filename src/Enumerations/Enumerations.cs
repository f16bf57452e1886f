/*
 * Nests a result-code enum and several field-name enums in one class. Only Success has an explicit
 * value, so each member's integer is its position counted from 0. Inserting a member shifts every
 * later value.
 */
namespace ECheck_Pro.Enumerations
{
    class Enumerations
    {
        /// <summary>
        /// UnknownError is 1 and OtherError is 5, so only Success is 0.
        /// </summary>
        public enum BA_ReturnCode
        {
            /// <summary>
            /// Being 0 also makes Success the default value of an uninitialized BA_ReturnCode.
            /// </summary>
            Success = 0,
            UnknownError,
            NotSupportedOperation,
            ReadError,
            WriteError,
            OtherError

        };

        #region 地址点
        /// <summary>
        /// ObjectID is 0, Zone_Code is 1, and the final Remark5 is 26.
        /// </summary>
        public enum Field_Address
        {
            ObjectID,
            Zone_Code, Zone_Name, District, Subdistrict, Community, Zone_Type, Client_Name, Contact_Name, Contact_Number, Pipe_Type,
            CAD_Avail, Survey_Order, Organization_Survey, Organization_Qv, SewageSystem_ID, StormSystem_ID, Length_Total, Length_Y, Length_W, Length_H, PointCount,
            Remark1, Remark2, Remark3, Remark4, Remark5
        }
        #endregion

        #region 数据库网络信息
        /// <summary>
        /// There are eight members, from filiale_name at 0 to password at 7, and ToString returns
        /// these lowercase spellings exactly.
        /// </summary>
        public enum Field_Database_Address
        {
            filiale_name, street_name, server, port, database, database1, user_id, password
        }
        #endregion

        #region 管线缺陷表
        /// <summary>
        /// Its first five members match those of Field_Dir, so ObjectID through ToID hold 0 to 4 in
        /// both enums.
        /// </summary>
        public enum Field_Detect
        {
            ObjectID,
            Zone_Code, FromID, To_Code, ToID, Defect_Type, Func_Defect, Func_Class, Func_Spoint, Func_Epoint, Func_Description, Maint_Index, Struct_Defect, Struct_Class, Struct_Spoint, Struct_Epoint, Struct_Description, Repair_Index, Note, Remark1, Remark2, Remark3, Remark4, Remark5
        }
        #endregion

        #region 管线方向表
        /// <summary>
        /// Five members, valued 0 to 4.
        /// </summary>
        public enum Field_Dir
        {
            ObjectID,
            Zone_Code, FromID, To_Code, ToID
        }
        #endregion

        #region 给水管线表
        /// <summary>
        /// Shares ObjectID through ToID, values 0 to 6, with Field_PsLine. After that the two
        /// diverge: LinkType is 7 here but 8 there, because Dir takes 7.
        /// </summary>
        public enum Field_JsLine
        {
            ObjectID,
            Zone_Code, Zone_Name, FromID, To_Code, To_Name, ToID, LinkType, LinkProp, LinkDamage, LinkLeak, LinkMaterial, PipeDia, Slope, FromEle, FromBury, FromBot, ToEle, ToBury, ToBot, ConnectType1, ConnectType2, InnerProtect, OuterProtect, ExtraLink, ExtraRemark, PressureType, UploadTime, Uploader, Note, Remark1, Remark2, Remark3, Remark4, Remark5
        }
        #endregion

        #region 给水点状表
        /// <summary>
        /// Matches Field_PsPoint from ObjectID to PointProp, values 0 to 11. Value 12 is
        /// PointLocate here but PointDepth there.
        /// </summary>
        public enum Field_JsPoint
        {
            ObjectID,
            Zone_Code, Zone_Name, EVCode_Main, Point_X, Point_Y, Point_Z, Survey_X, Survey_Y, Survey_Z, PointType, PointProp, PointLocate, PointType2, PointDepth, Manhole, ManholeType, ManholeDepth, ManholeDia, PointVisible, PointDamage, PointLeak, PipeConnect, Subtype, Valve_Type, Valve_Func, Valve_Dia, Valve_Contype, Valve_BuryType, Valve_State, Valve_Material, Hydrant_Type, Hydrant_Valve, Hydrant_Dia, Hydrant_PipeDia, Hydrant_MainDia, UploadTime, Uploader, Note, Remark1, Remark2, Remark3, Remark4, Remark5, MnholeShape, ManholeLength, ManholeDamage, ManholeError
        }
        #endregion

        #region 排水管线表
        public enum Field_PsLine
        {
            ObjectID,
            Zone_Code, Zone_Name, FromID, To_Code, To_Name, ToID, Dir, LinkType, SubType, PipeDia, ConduitWide, ConduitHeight, PipeMat, ConduitMat, Slope, FromEle, FromBury, FromBot, ToEle, ToBury, ToBot, ExtraLink, UploadTime, Uploader, Note, Remark1, Remark2, Remark3, Remark4, Remark5, Conduit_Style1, Invert_Silphon, Mdate, PlanB, Status, Ename, Design_Dept, Conster_Dept, Belong, Operator
        }
        #endregion

        #region 排水点状表
        public enum Field_PsPoint
        {
            ObjectID,
            Zone_Code, Zone_Name,
            /// <summary>
            /// Flap and ReceiveWater at the end of this line, and every member on the next line,
            /// follow Remark5 and take values past it. Appending members at the end keeps earlier
            /// values fixed.
            /// </summary>
            EVCode_Main, Point_X, Point_Y, Point_Z, Survey_X, Survey_Y, Survey_Z, PointType, PointProp, PointDepth, PointVisible, PipeConnect, SubType, InletMat, InletForm, InletCount, InletLength, InletWidth, ManholeType, ManholeMat, ManholeCType, ManholeSize1, ManholeSize2, ManholeWater, ManholeMud, ManholeNetMis, ManholeLadderMis, ManholeError, ManholeWallDamage, ManholeDamage, OutletShape, OutletWide, OutletHeight, OutletBarrel, OutLetType1, OutLetType2, UploadTime, Uploader, Note, Remark1, Remark2, Remark3, Remark4, Remark5, Flap, ReceiveWater,
            PointPosition, Mdate, Status, Ename, Design_Dept, Conster_Dept, Belong, Operator
        }

        #endregion

        #region 工区用户
        /// <summary>
        /// 工区用户
        /// </summary>
        public enum Field_User
        {
            /// <summary>
            /// username is 0 and filiale_name is 6, with values following this order.
            /// </summary>
            username,
            password,
            unit,
            type,
            role,
            workhousing,
            filiale_name
        }
        #endregion
    }
}
