using System;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.Drawing;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraPrinting;

using PELDEBEX.Client.Config;

namespace PELDEBEX.CynoTra.Viewer
{
    public class Report : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRPictureBox xrPictureBoxLogo;
        private XRLabel XrFirstName;
        private XRLabel XrSureName;
        private XRLabel XrID;
        private XRLabel XrRollingBallAngle;
        private XRLabel XrFlexCaption;
        private XRLabel XrAngle;
        private XRLabel XrLastName;
        private XRLabel XrPhysicianCaption;
        private XRLabel XrLimens;
        private XRLabel XrBirthDay;
        private XRLabel XrDoneWheelchairCaption;
        private XRLabel XrTestdurationplate;
        private XRLabel XrLabel15;
        private XRLabel XrCurrentDateTime;
        private XRPictureBox xrPictureBox2;
        private XRPictureBox pictureBox3_2;
        private XRPictureBox xrPictureBox_Left;
        private XRPictureBox xrPictureBox_Right;
        private XRPictureBox xrPictureBox3;
        private XRPictureBox xrPictureBox5;
        private XRLabel XrLabel7;
        private Parameter p_Title;
        private Parameter p_footnote;
        private XRLabel XrPatientID;
        private Parameter p_PatientID;
        private XRLabel XrAlertInfo;
        private XRLabel XrDoneWheelchair;
        private Parameter p_DoneWheelchair;
        private Parameter p_RollingBallAngle;
        private Parameter p_RollingBallflex;
        private Parameter p_FileName;
        private Parameter p_Building;
        private Parameter p_Organisation;
        private Parameter p_TestDurationPram;
        private XRLabel XrTestTime;
        private XRLabel XrOrganization;
        private XRLabel XrRoom;
        private XRLabel XrFileName;
        private XRLabel XrFlexValue;
        private XRLabel XrAngleValue;
        private XRLabel XrDocName2;
        private Parameter p_PatientLastName;
        private XRLabel XrTestDate;
        private Parameter p_TestDate;
        private XRLabel XrDocDesc;
        private Parameter p_PatientId;
        private XRLabel labelPrepared;
        private Parameter p_TimeDistribution;
        private Parameter pImageSureStd;
        private Parameter pImageExtendStd;
        private Parameter pImage;
        private Parameter pImageForwardStd;
        private Parameter pImageFlexStd;
        private Parameter pImageDistributionStd;
        private Parameter CompanyImage;
        private XRLabel XrPatientInfo;
        private XRLabel XrMeasurement;
        private Parameter p_Measurements;
        private FormattingRule ShowFootnote;
        private Parameter p_configurable;
        private FormattingRule HideCoverValue;
        private XRShape shapeFooter;
        private FormattingRule ShowFooter;
        private FormattingRule HideFooter;
        private Parameter p_VisionDeficits;
        private XRLabel XrVisionDeficits;
        
        public Report()
        {
            InitializeComponent();
            
            if(CynoTraConfig.InstanceOf().Measurements == MeasurementType.PSSU)
            {
                XrDoneWheelchairCaption.Text = "PSSU Rating: (please see interpretation instructions for definitions)";
            }
            else
            {
                XrDoneWheelchairCaption.Text = "Vision Deficits: (please see interpretation instructions for definitions)";
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XrPatientInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.XrDocDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.p_PatientId = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrDocName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.p_PatientLastName = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrTestDate = new DevExpress.XtraReports.UI.XRLabel();
            this.p_TestDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrTestTime = new DevExpress.XtraReports.UI.XRLabel();
            this.p_TestDurationPram = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrOrganization = new DevExpress.XtraReports.UI.XRLabel();
            this.p_Organisation = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrRoom = new DevExpress.XtraReports.UI.XRLabel();
            this.p_Building = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrFileName = new DevExpress.XtraReports.UI.XRLabel();
            this.p_FileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrFlexValue = new DevExpress.XtraReports.UI.XRLabel();
            this.p_RollingBallflex = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrAngleValue = new DevExpress.XtraReports.UI.XRLabel();
            this.p_RollingBallAngle = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrDoneWheelchair = new DevExpress.XtraReports.UI.XRLabel();
            this.p_DoneWheelchair = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ShowFootnote = new DevExpress.XtraReports.UI.FormattingRule();
            this.HideCoverValue = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pictureBox3_2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox_Left = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox_Right = new DevExpress.XtraReports.UI.XRPictureBox();
            this.XrTestdurationplate = new DevExpress.XtraReports.UI.XRLabel();
            this.XrDoneWheelchairCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.XrBirthDay = new DevExpress.XtraReports.UI.XRLabel();
            this.XrPhysicianCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLimens = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLastName = new DevExpress.XtraReports.UI.XRLabel();
            this.XrFirstName = new DevExpress.XtraReports.UI.XRLabel();
            this.XrSureName = new DevExpress.XtraReports.UI.XRLabel();
            this.XrID = new DevExpress.XtraReports.UI.XRLabel();
            this.XrRollingBallAngle = new DevExpress.XtraReports.UI.XRLabel();
            this.XrFlexCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.XrAngle = new DevExpress.XtraReports.UI.XRLabel();
            this.shapeFooter = new DevExpress.XtraReports.UI.XRShape();
            this.ShowFooter = new DevExpress.XtraReports.UI.FormattingRule();
            this.HideFooter = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.XrMeasurement = new DevExpress.XtraReports.UI.XRLabel();
            this.p_Measurements = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrPatientID = new DevExpress.XtraReports.UI.XRLabel();
            this.p_PatientID = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrAlertInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.p_footnote = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.p_Title = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.labelPrepared = new DevExpress.XtraReports.UI.XRLabel();
            this.p_TimeDistribution = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrCurrentDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.p_configurable = new DevExpress.XtraReports.Parameters.Parameter();
            this.p_VisionDeficits = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrVisionDeficits = new DevExpress.XtraReports.UI.XRLabel();
            this.pImageExtendStd = new DevExpress.XtraReports.Parameters.Parameter();
            this.pImageSureStd = new DevExpress.XtraReports.Parameters.Parameter();
            this.pImage = new DevExpress.XtraReports.Parameters.Parameter();
            this.pImageForwardStd = new DevExpress.XtraReports.Parameters.Parameter();
            this.pImageFlexStd = new DevExpress.XtraReports.Parameters.Parameter();
            this.pImageDistributionStd = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyImage = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrVisionDeficits,
            this.XrPatientInfo,
            this.XrDocDesc,
            this.XrDocName2,
            this.XrTestDate,
            this.XrTestTime,
            this.XrOrganization,
            this.XrRoom,
            this.XrFileName,
            this.XrFlexValue,
            this.XrAngleValue,
            this.XrDoneWheelchair,
            this.xrPictureBox5,
            this.xrPictureBox3,
            this.xrPictureBox2,
            this.pictureBox3_2,
            this.xrPictureBox_Left,
            this.xrPictureBox_Right,
            this.XrTestdurationplate,
            this.XrDoneWheelchairCaption,
            this.XrBirthDay,
            this.XrPhysicianCaption,
            this.XrLimens,
            this.XrLastName,
            this.XrFirstName,
            this.XrSureName,
            this.XrID,
            this.XrRollingBallAngle,
            this.XrFlexCaption,
            this.XrAngle});
            this.Detail.HeightF = 671.7917F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrPatientInfo
            // 
            this.XrPatientInfo.Font = new DXFont("Arial", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrPatientInfo.ForeColor = System.Drawing.Color.Red;
            this.XrPatientInfo.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 183.5F);
            this.XrPatientInfo.Name = "XrPatientInfo";
            this.XrPatientInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPatientInfo.SizeF = new System.Drawing.SizeF(347.9999F, 20.91669F);
            this.XrPatientInfo.StylePriority.UseFont = false;
            this.XrPatientInfo.StylePriority.UseForeColor = false;
            this.XrPatientInfo.StylePriority.UseTextAlignment = false;
            this.XrPatientInfo.Text = "Patient Information";
            this.XrPatientInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrDocDesc
            // 
            this.XrDocDesc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_PatientId, "Text", "")});
            this.XrDocDesc.Font = new DXFont("Arial", 12F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrDocDesc.ForeColor = System.Drawing.Color.Red;
            this.XrDocDesc.LocationFloat = new DevExpress.Utils.PointFloat(275.4165F, 139.5833F);
            this.XrDocDesc.Name = "XrDocDesc";
            this.XrDocDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrDocDesc.SizeF = new System.Drawing.SizeF(96.95828F, 23.00002F);
            this.XrDocDesc.StylePriority.UseFont = false;
            this.XrDocDesc.StylePriority.UseForeColor = false;
            this.XrDocDesc.Text = "XrDocDesc";
            // 
            // p_PatientId
            // 
            this.p_PatientId.Name = "p_PatientId";
            this.p_PatientId.Value = "p_PatientId";
            this.p_PatientId.Visible = false;
            // 
            // XrDocName2
            // 
            this.XrDocName2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_PatientLastName, "Text", "")});
            this.XrDocName2.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrDocName2.ForeColor = System.Drawing.Color.Red;
            this.XrDocName2.LocationFloat = new DevExpress.Utils.PointFloat(125.625F, 95.04169F);
            this.XrDocName2.Name = "XrDocName2";
            this.XrDocName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrDocName2.SizeF = new System.Drawing.SizeF(48.33317F, 23.00001F);
            this.XrDocName2.StylePriority.UseFont = false;
            this.XrDocName2.StylePriority.UseForeColor = false;
            this.XrDocName2.Text = "XrDocName2";
            // 
            // p_PatientLastName
            // 
            this.p_PatientLastName.Name = "p_PatientLastName";
            this.p_PatientLastName.Value = "p_PatientLastName";
            this.p_PatientLastName.Visible = false;
            // 
            // XrTestDate
            // 
            this.XrTestDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_TestDate, "Text", "")});
            this.XrTestDate.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrTestDate.ForeColor = System.Drawing.Color.Red;
            this.XrTestDate.LocationFloat = new DevExpress.Utils.PointFloat(329.9581F, 95.04169F);
            this.XrTestDate.Name = "XrTestDate";
            this.XrTestDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrTestDate.SizeF = new System.Drawing.SizeF(42.41666F, 23.00001F);
            this.XrTestDate.StylePriority.UseFont = false;
            this.XrTestDate.StylePriority.UseForeColor = false;
            this.XrTestDate.Text = "XrTestDate";
            // 
            // p_TestDate
            // 
            this.p_TestDate.Name = "p_TestDate";
            this.p_TestDate.Value = "p_TestDate";
            this.p_TestDate.Visible = false;
            // 
            // XrTestTime
            // 
            this.XrTestTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_TestDurationPram, "Text", "")});
            this.XrTestTime.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrTestTime.ForeColor = System.Drawing.Color.Red;
            this.XrTestTime.LocationFloat = new DevExpress.Utils.PointFloat(290F, 72.04164F);
            this.XrTestTime.Name = "XrTestTime";
            this.XrTestTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrTestTime.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrTestTime.StylePriority.UseFont = false;
            this.XrTestTime.StylePriority.UseForeColor = false;
            this.XrTestTime.Text = "XrTestTime";
            // 
            // p_TestDurationPram
            // 
            this.p_TestDurationPram.Name = "p_TestDurationPram";
            this.p_TestDurationPram.Value = "p_TestDurationPram";
            this.p_TestDurationPram.Visible = false;
            // 
            // XrOrganization
            // 
            this.XrOrganization.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Organisation, "Text", "")});
            this.XrOrganization.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrOrganization.ForeColor = System.Drawing.Color.Red;
            this.XrOrganization.LocationFloat = new DevExpress.Utils.PointFloat(290F, 49.04165F);
            this.XrOrganization.Name = "XrOrganization";
            this.XrOrganization.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrOrganization.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrOrganization.StylePriority.UseFont = false;
            this.XrOrganization.StylePriority.UseForeColor = false;
            this.XrOrganization.Text = "XrOrganization";
            // 
            // p_Organisation
            // 
            this.p_Organisation.Name = "p_Organisation";
            this.p_Organisation.Value = "p_Organisation";
            this.p_Organisation.Visible = false;
            // 
            // XrRoom
            // 
            this.XrRoom.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Building, "Text", "")});
            this.XrRoom.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrRoom.ForeColor = System.Drawing.Color.Red;
            this.XrRoom.LocationFloat = new DevExpress.Utils.PointFloat(174F, 72.0417F);
            this.XrRoom.Name = "XrRoom";
            this.XrRoom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrRoom.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrRoom.StylePriority.UseFont = false;
            this.XrRoom.StylePriority.UseForeColor = false;
            this.XrRoom.Text = "XrRoom";
            // 
            // p_Building
            // 
            this.p_Building.Name = "p_Building";
            this.p_Building.Value = "p_Building";
            this.p_Building.Visible = false;
            // 
            // XrFileName
            // 
            this.XrFileName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_FileName, "Text", "")});
            this.XrFileName.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrFileName.ForeColor = System.Drawing.Color.Red;
            this.XrFileName.LocationFloat = new DevExpress.Utils.PointFloat(174F, 49.04165F);
            this.XrFileName.Name = "XrFileName";
            this.XrFileName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrFileName.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrFileName.StylePriority.UseFont = false;
            this.XrFileName.StylePriority.UseForeColor = false;
            this.XrFileName.Text = "XrFileName";
            // 
            // p_FileName
            // 
            this.p_FileName.Name = "p_FileName";
            this.p_FileName.Value = "p_FileName";
            this.p_FileName.Visible = false;
            // 
            // XrFlexValue
            // 
            this.XrFlexValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_RollingBallflex, "Text", "")});
            this.XrFlexValue.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrFlexValue.ForeColor = System.Drawing.Color.Red;
            this.XrFlexValue.LocationFloat = new DevExpress.Utils.PointFloat(57.99999F, 72.04164F);
            this.XrFlexValue.Name = "XrFlexValue";
            this.XrFlexValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrFlexValue.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrFlexValue.StylePriority.UseFont = false;
            this.XrFlexValue.StylePriority.UseForeColor = false;
            this.XrFlexValue.Text = "XrFlexValue";
            // 
            // p_RollingBallflex
            // 
            this.p_RollingBallflex.Name = "p_RollingBallflex";
            this.p_RollingBallflex.Value = "p_RollingBallflex";
            this.p_RollingBallflex.Visible = false;
            // 
            // XrAngleValue
            // 
            this.XrAngleValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_RollingBallAngle, "Text", "")});
            this.XrAngleValue.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrAngleValue.ForeColor = System.Drawing.Color.Red;
            this.XrAngleValue.LocationFloat = new DevExpress.Utils.PointFloat(57.99999F, 49.04168F);
            this.XrAngleValue.Name = "XrAngleValue";
            this.XrAngleValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrAngleValue.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrAngleValue.StylePriority.UseFont = false;
            this.XrAngleValue.StylePriority.UseForeColor = false;
            this.XrAngleValue.Text = "XrAngleValue";
            // 
            // p_RollingBallAngle
            // 
            this.p_RollingBallAngle.Name = "p_RollingBallAngle";
            this.p_RollingBallAngle.Value = "p_RollingBallAngle";
            this.p_RollingBallAngle.Visible = false;
            // 
            // XrDoneWheelchair
            // 
            this.XrDoneWheelchair.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_DoneWheelchair, "Text", "")});
            this.XrDoneWheelchair.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrDoneWheelchair.ForeColor = System.Drawing.Color.Red;
            this.XrDoneWheelchair.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrDoneWheelchair.Name = "XrDoneWheelchair";
            this.XrDoneWheelchair.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrDoneWheelchair.SizeF = new System.Drawing.SizeF(372.3748F, 49.04167F);
            this.XrDoneWheelchair.StylePriority.UseFont = false;
            this.XrDoneWheelchair.StylePriority.UseForeColor = false;
            this.XrDoneWheelchair.Text = "XrDoneWheelchair";
            // 
            // p_DoneWheelchair
            // 
            this.p_DoneWheelchair.Name = "p_DoneWheelchair";
            this.p_DoneWheelchair.Value = "p_DoneWheelchair";
            this.p_DoneWheelchair.Visible = false;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pImageExtendStd, "Image", "")});
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(513.9998F, 22.99999F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(126F, 292F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // ShowFootnote
            // 
            this.ShowFootnote.Condition = "[Parameters.p_footnote]";
            this.ShowFootnote.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowFootnote.Name = "ShowFootnote";
            // 
            // HideCoverValue
            // 
            this.HideCoverValue.Condition = "![Parameters.p_configurable]";
            this.HideCoverValue.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.HideCoverValue.Name = "HideCoverValue";
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pImageSureStd, "Image", "")});
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(372.3748F, 22.99999F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(126F, 292F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pImage, "Image", "")});
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(12.50013F, 328.5417F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(146.8333F, 343.25F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // pictureBox3_2
            // 
            this.pictureBox3_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pImageForwardStd, "Image", "")});
            this.pictureBox3_2.LocationFloat = new DevExpress.Utils.PointFloat(173.9585F, 328.5417F);
            this.pictureBox3_2.Name = "pictureBox3_2";
            this.pictureBox3_2.SizeF = new System.Drawing.SizeF(146.8333F, 343.25F);
            this.pictureBox3_2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox_Left
            // 
            this.xrPictureBox_Left.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pImageFlexStd, "Image", "")});
            this.xrPictureBox_Left.LocationFloat = new DevExpress.Utils.PointFloat(333.8334F, 328.5417F);
            this.xrPictureBox_Left.Name = "xrPictureBox_Left";
            this.xrPictureBox_Left.SizeF = new System.Drawing.SizeF(146.8333F, 343.25F);
            this.xrPictureBox_Left.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox_Right
            // 
            this.xrPictureBox_Right.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pImageDistributionStd, "Image", "")});
            this.xrPictureBox_Right.LocationFloat = new DevExpress.Utils.PointFloat(493.1667F, 328.5417F);
            this.xrPictureBox_Right.Name = "xrPictureBox_Right";
            this.xrPictureBox_Right.SizeF = new System.Drawing.SizeF(146.8333F, 343.25F);
            this.xrPictureBox_Right.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // XrTestdurationplate
            // 
            this.XrTestdurationplate.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrTestdurationplate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 288.875F);
            this.XrTestdurationplate.Name = "XrTestdurationplate";
            this.XrTestdurationplate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrTestdurationplate.SizeF = new System.Drawing.SizeF(372.3748F, 26.12503F);
            this.XrTestdurationplate.StylePriority.UseFont = false;
            this.XrTestdurationplate.Text = "Stabilisation Plate was used during the measurmente.";
            // 
            // XrDoneWheelchairCaption
            // 
            this.XrDoneWheelchairCaption.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrDoneWheelchairCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 231.5F);
            this.XrDoneWheelchairCaption.Name = "XrDoneWheelchairCaption";
            this.XrDoneWheelchairCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrDoneWheelchairCaption.SizeF = new System.Drawing.SizeF(372.3747F, 57.37503F);
            this.XrDoneWheelchairCaption.StylePriority.UseFont = false;
            this.XrDoneWheelchairCaption.Text = "Vision Deficits: (please see interpretation instructions for definitions)";
            // 
            // XrBirthDay
            // 
            this.XrBirthDay.Font = new DXFont("Arial", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrBirthDay.ForeColor = System.Drawing.Color.Red;
            this.XrBirthDay.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 162.5833F);
            this.XrBirthDay.Name = "XrBirthDay";
            this.XrBirthDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrBirthDay.SizeF = new System.Drawing.SizeF(347.9999F, 20.91669F);
            this.XrBirthDay.StylePriority.UseFont = false;
            this.XrBirthDay.StylePriority.UseForeColor = false;
            this.XrBirthDay.StylePriority.UseTextAlignment = false;
            this.XrBirthDay.Text = "Birth Date";
            this.XrBirthDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrPhysicianCaption
            // 
            this.XrPhysicianCaption.Font = new DXFont("Arial", 12F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrPhysicianCaption.ForeColor = System.Drawing.Color.Red;
            this.XrPhysicianCaption.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 139.5833F);
            this.XrPhysicianCaption.Name = "XrPhysicianCaption";
            this.XrPhysicianCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPhysicianCaption.SizeF = new System.Drawing.SizeF(275.4164F, 23.00002F);
            this.XrPhysicianCaption.StylePriority.UseFont = false;
            this.XrPhysicianCaption.StylePriority.UseForeColor = false;
            this.XrPhysicianCaption.Text = "Physician";
            // 
            // XrLimens
            // 
            this.XrLimens.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrLimens.ForeColor = System.Drawing.Color.Red;
            this.XrLimens.LocationFloat = new DevExpress.Utils.PointFloat(173.9581F, 95.04169F);
            this.XrLimens.Name = "XrLimens";
            this.XrLimens.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLimens.SizeF = new System.Drawing.SizeF(156F, 23F);
            this.XrLimens.StylePriority.UseFont = false;
            this.XrLimens.StylePriority.UseForeColor = false;
            this.XrLimens.Text = "XrLimens";
            // 
            // XrLastName
            // 
            this.XrLastName.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrLastName.ForeColor = System.Drawing.Color.Red;
            this.XrLastName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 95.04169F);
            this.XrLastName.Name = "XrLastName";
            this.XrLastName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLastName.SizeF = new System.Drawing.SizeF(125.625F, 23.00001F);
            this.XrLastName.StylePriority.UseFont = false;
            this.XrLastName.StylePriority.UseForeColor = false;
            this.XrLastName.Text = "XrLastName";
            // 
            // XrFirstName
            // 
            this.XrFirstName.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrFirstName.ForeColor = System.Drawing.Color.Red;
            this.XrFirstName.LocationFloat = new DevExpress.Utils.PointFloat(232F, 72.04164F);
            this.XrFirstName.Name = "XrFirstName";
            this.XrFirstName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrFirstName.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrFirstName.StylePriority.UseFont = false;
            this.XrFirstName.StylePriority.UseForeColor = false;
            this.XrFirstName.Text = "XrFirstName";
            // 
            // XrSureName
            // 
            this.XrSureName.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrSureName.ForeColor = System.Drawing.Color.Red;
            this.XrSureName.LocationFloat = new DevExpress.Utils.PointFloat(232F, 49.04165F);
            this.XrSureName.Name = "XrSureName";
            this.XrSureName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrSureName.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrSureName.StylePriority.UseFont = false;
            this.XrSureName.StylePriority.UseForeColor = false;
            this.XrSureName.Text = "XrSureName";
            // 
            // XrID
            // 
            this.XrID.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrID.ForeColor = System.Drawing.Color.Red;
            this.XrID.LocationFloat = new DevExpress.Utils.PointFloat(116F, 72.04164F);
            this.XrID.Name = "XrID";
            this.XrID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrID.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrID.StylePriority.UseFont = false;
            this.XrID.StylePriority.UseForeColor = false;
            this.XrID.Text = "XrID";
            // 
            // XrRollingBallAngle
            // 
            this.XrRollingBallAngle.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrRollingBallAngle.ForeColor = System.Drawing.Color.Red;
            this.XrRollingBallAngle.LocationFloat = new DevExpress.Utils.PointFloat(116F, 49.04165F);
            this.XrRollingBallAngle.Name = "XrRollingBallAngle";
            this.XrRollingBallAngle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrRollingBallAngle.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrRollingBallAngle.StylePriority.UseFont = false;
            this.XrRollingBallAngle.StylePriority.UseForeColor = false;
            this.XrRollingBallAngle.Text = "-On-";
            // 
            // XrFlexCaption
            // 
            this.XrFlexCaption.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrFlexCaption.ForeColor = System.Drawing.Color.Red;
            this.XrFlexCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 72.04167F);
            this.XrFlexCaption.Name = "XrFlexCaption";
            this.XrFlexCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrFlexCaption.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrFlexCaption.StylePriority.UseFont = false;
            this.XrFlexCaption.StylePriority.UseForeColor = false;
            this.XrFlexCaption.Text = "XrFlexCaption";
            // 
            // XrAngle
            // 
            this.XrAngle.Font = new DXFont("Arial", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrAngle.ForeColor = System.Drawing.Color.Red;
            this.XrAngle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.04165F);
            this.XrAngle.Name = "XrAngle";
            this.XrAngle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrAngle.SizeF = new System.Drawing.SizeF(58F, 23F);
            this.XrAngle.StylePriority.UseFont = false;
            this.XrAngle.StylePriority.UseForeColor = false;
            this.XrAngle.Text = "Angle";
            // 
            // shapeFooter
            // 
            this.shapeFooter.FormattingRules.Add(this.ShowFooter);
            this.shapeFooter.FormattingRules.Add(this.HideFooter);
            this.shapeFooter.LineWidth = 2F;
            this.shapeFooter.LocationFloat = new DevExpress.Utils.PointFloat(151.042F, 120.25F);
            this.shapeFooter.Name = "shapeFooter";
            this.shapeFooter.Shape = shapeRectangle1;
            this.shapeFooter.SizeF = new System.Drawing.SizeF(488.9576F, 118.0417F);
            this.shapeFooter.Visible = false;
            // 
            // ShowFooter
            // 
            this.ShowFooter.Condition = "[Parameters.p_footnote]";
            this.ShowFooter.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.ShowFooter.Name = "ShowFooter";
            // 
            // HideFooter
            // 
            this.HideFooter.Condition = "![Parameters.p_configurable]";
            this.HideFooter.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HideFooter.Name = "HideFooter";
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrMeasurement,
            this.XrPatientID,
            this.XrAlertInfo,
            this.XrLabel7,
            this.xrPictureBoxLogo,
            this.shapeFooter});
            this.TopMargin.HeightF = 238.2917F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrMeasurement
            // 
            this.XrMeasurement.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Measurements, "Text", "")});
            this.XrMeasurement.Font = new DXFont("Arial", 12F, DXFontStyle.Bold | DXFontStyle.Underline, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrMeasurement.FormattingRules.Add(this.ShowFooter);
            this.XrMeasurement.FormattingRules.Add(this.HideFooter);
            this.XrMeasurement.LocationFloat = new DevExpress.Utils.PointFloat(151.042F, 97.24998F);
            this.XrMeasurement.Name = "XrMeasurement";
            this.XrMeasurement.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrMeasurement.SizeF = new System.Drawing.SizeF(488.9576F, 23F);
            this.XrMeasurement.StylePriority.UseFont = false;
            this.XrMeasurement.StylePriority.UseTextAlignment = false;
            this.XrMeasurement.Text = "XrMeasurement";
            this.XrMeasurement.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // p_Measurements
            // 
            this.p_Measurements.Name = "p_Measurements";
            this.p_Measurements.Value = "p_Measurements";
            this.p_Measurements.Visible = false;
            // 
            // XrPatientID
            // 
            this.XrPatientID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_PatientID, "Text", "")});
            this.XrPatientID.Font = new DXFont("Arial", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrPatientID.LocationFloat = new DevExpress.Utils.PointFloat(151.042F, 62.25001F);
            this.XrPatientID.Name = "XrPatientID";
            this.XrPatientID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPatientID.SizeF = new System.Drawing.SizeF(488.958F, 23F);
            this.XrPatientID.StylePriority.UseFont = false;
            this.XrPatientID.Text = "XrPatientID";
            // 
            // p_PatientID
            // 
            this.p_PatientID.Name = "p_PatientID";
            this.p_PatientID.Value = "p_PatientID";
            this.p_PatientID.Visible = false;
            // 
            // XrAlertInfo
            // 
            this.XrAlertInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_footnote, "Text", "")});
            this.XrAlertInfo.Font = new DXFont("Arial", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrAlertInfo.LocationFloat = new DevExpress.Utils.PointFloat(151.042F, 39.25001F);
            this.XrAlertInfo.Name = "XrAlertInfo";
            this.XrAlertInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrAlertInfo.SizeF = new System.Drawing.SizeF(488.958F, 23F);
            this.XrAlertInfo.StylePriority.UseFont = false;
            this.XrAlertInfo.Text = "XrAlertInfo";
            // 
            // p_footnote
            // 
            this.p_footnote.Name = "p_footnote";
            this.p_footnote.Value = "p_footnote";
            this.p_footnote.Visible = false;
            // 
            // XrLabel7
            // 
            this.XrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Title, "Text", "")});
            this.XrLabel7.Font = new DXFont("Arial", 15.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(151.0417F, 10.00001F);
            this.XrLabel7.Name = "XrLabel7";
            this.XrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel7.SizeF = new System.Drawing.SizeF(488.958F, 29.25F);
            this.XrLabel7.StylePriority.UseFont = false;
            this.XrLabel7.Text = "XrLabel7";
            // 
            // p_Title
            // 
            this.p_Title.Name = "p_Title";
            this.p_Title.Value = "p_Title";
            this.p_Title.Visible = false;
            // 
            // xrPictureBoxLogo
            // 
            this.xrPictureBoxLogo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CompanyImage, "Image", "")});
            this.xrPictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBoxLogo.Image")));
            this.xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.xrPictureBoxLogo.Name = "xrPictureBoxLogo";
            this.xrPictureBoxLogo.SizeF = new System.Drawing.SizeF(135F, 179F);
            this.xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelPrepared,
            this.XrLabel15,
            this.XrCurrentDateTime});
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labelPrepared
            // 
            this.labelPrepared.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_TimeDistribution, "Text", "")});
            this.labelPrepared.Font = new DXFont("Arial", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.labelPrepared.LocationFloat = new DevExpress.Utils.PointFloat(12.50013F, 63.29161F);
            this.labelPrepared.Name = "labelPrepared";
            this.labelPrepared.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPrepared.SizeF = new System.Drawing.SizeF(627.4995F, 23.00002F);
            this.labelPrepared.StylePriority.UseFont = false;
            this.labelPrepared.StylePriority.UseTextAlignment = false;
            this.labelPrepared.Text = "labelPrepared";
            this.labelPrepared.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // p_TimeDistribution
            // 
            this.p_TimeDistribution.Name = "p_TimeDistribution";
            this.p_TimeDistribution.Value = "p_TimeDistribution";
            this.p_TimeDistribution.Visible = false;
            // 
            // XrLabel15
            // 
            this.XrLabel15.Font = new DXFont("Arial", 9.75F, DXFontStyle.Italic, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrLabel15.ForeColor = System.Drawing.Color.Red;
            this.XrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 40.29166F);
            this.XrLabel15.Name = "XrLabel15";
            this.XrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel15.SizeF = new System.Drawing.SizeF(629.9999F, 22.99995F);
            this.XrLabel15.StylePriority.UseFont = false;
            this.XrLabel15.StylePriority.UseForeColor = false;
            this.XrLabel15.StylePriority.UseTextAlignment = false;
            this.XrLabel15.Text = "Test performed";
            this.XrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrCurrentDateTime
            // 
            this.XrCurrentDateTime.Font = new DXFont("Arial", 12F, DXFontStyle.Bold | DXFontStyle.Italic, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrCurrentDateTime.ForeColor = System.Drawing.Color.Red;
            this.XrCurrentDateTime.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 9.999974F);
            this.XrCurrentDateTime.Name = "XrCurrentDateTime";
            this.XrCurrentDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrCurrentDateTime.SizeF = new System.Drawing.SizeF(629.9999F, 30.29169F);
            this.XrCurrentDateTime.StylePriority.UseFont = false;
            this.XrCurrentDateTime.StylePriority.UseForeColor = false;
            this.XrCurrentDateTime.StylePriority.UseTextAlignment = false;
            this.XrCurrentDateTime.Text = "Report current date and time";
            this.XrCurrentDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // p_configurable
            // 
            this.p_configurable.Name = "p_configurable";
            this.p_configurable.Type = typeof(bool);
            this.p_configurable.Visible = false;
            // 
            // p_VisionDeficits
            // 
            this.p_VisionDeficits.Name = "p_VisionDeficits";
            this.p_VisionDeficits.Value = "p_VisionDeficits";
            this.p_VisionDeficits.Visible = false;
            // 
            // XrVisionDeficits
            // 
            this.XrVisionDeficits.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_VisionDeficits, "Text", "")});
            this.XrVisionDeficits.Font = new DXFont("Arial", 12F, DXFontStyle.Bold | DXFontStyle.Underline, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrVisionDeficits.FormattingRules.Add(this.ShowFooter);
            this.XrVisionDeficits.FormattingRules.Add(this.HideFooter);
            this.XrVisionDeficits.LocationFloat = new DevExpress.Utils.PointFloat(406.25F, 6.357829E-05F);
            this.XrVisionDeficits.Name = "XrVisionDeficits";
            this.XrVisionDeficits.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrVisionDeficits.SizeF = new System.Drawing.SizeF(200.4165F, 22.99994F);
            this.XrVisionDeficits.StylePriority.UseFont = false;
            this.XrVisionDeficits.StylePriority.UseTextAlignment = false;
            this.XrVisionDeficits.Text = "XrVisionDeficits";
            this.XrVisionDeficits.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // pImageExtendStd
            // 
            this.pImageExtendStd.Name = "pImageExtendStd";
            this.pImageExtendStd.Type = typeof(object);
            this.pImageExtendStd.Visible = false;
            // 
            // pImageSureStd
            // 
            this.pImageSureStd.Name = "pImageSureStd";
            this.pImageSureStd.Type = typeof(object);
            this.pImageSureStd.Visible = false;
            // 
            // pImage
            // 
            this.pImage.Name = "pImage";
            this.pImage.Type = typeof(object);
            this.pImage.Visible = false;
            // 
            // pImageForwardStd
            // 
            this.pImageForwardStd.Name = "pImageForwardStd";
            this.pImageForwardStd.Type = typeof(object);
            this.pImageForwardStd.Visible = false;
            // 
            // pImageFlexStd
            // 
            this.pImageFlexStd.Name = "pImageFlexStd";
            this.pImageFlexStd.Type = typeof(object);
            this.pImageFlexStd.Visible = false;
            // 
            // pImageDistributionStd
            // 
            this.pImageDistributionStd.Name = "pImageDistributionStd";
            this.pImageDistributionStd.Type = typeof(object);
            this.pImageDistributionStd.Visible = false;
            // 
            // CompanyImage
            // 
            this.CompanyImage.Name = "CompanyImage";
            this.CompanyImage.Type = typeof(object);
            this.CompanyImage.Visible = false;
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.ShowFootnote,
            this.ShowFooter,
            this.HideFooter,
            this.HideCoverValue});
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 238F, 100F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.p_Title,
            this.p_footnote,
            this.p_PatientID,
            this.p_DoneWheelchair,
            this.p_RollingBallAngle,
            this.p_RollingBallflex,
            this.p_FileName,
            this.p_Building,
            this.p_Organisation,
            this.p_TestDurationPram,
            this.p_PatientLastName,
            this.p_TestDate,
            this.p_PatientId,
            this.p_TimeDistribution,
            this.pImageSureStd,
            this.pImageExtendStd,
            this.pImage,
            this.pImageForwardStd,
            this.pImageFlexStd,
            this.pImageDistributionStd,
            this.CompanyImage,
            this.p_Measurements,
            this.p_configurable,
            this.p_VisionDeficits});
            this.Version = "25.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
