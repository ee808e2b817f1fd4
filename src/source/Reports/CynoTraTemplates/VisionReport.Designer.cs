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
        private Parameter ClinicName;
        private Parameter ClinicAddress;
        private XRLabel XrPatientID;
        private Parameter ClinicInfo;
        private XRLabel XrAlertInfo;
        private XRLabel XrDoneWheelchair;
        private Parameter AdditionalInfo;
        private Parameter lblValF;
        private Parameter lblValP;
        private Parameter lblValA;
        private Parameter lblValAA;
        private Parameter lblValO;
        private Parameter lblValOP;
        private XRLabel XrTestTime;
        private XRLabel XrOrganization;
        private XRLabel XrRoom;
        private XRLabel XrFileName;
        private XRLabel XrFlexValue;
        private XRLabel XrAngleValue;
        private XRLabel XrDocName2;
        private Parameter lblValTD1;
        private XRLabel XrTestDate;
        private Parameter lblValTD2;
        private XRLabel XrDocDesc;
        private Parameter lblValRangMov;
        private XRLabel labelPrepared;
        private Parameter lblInfoUserDate;
        private Parameter ImageGr1;
        private Parameter ImageGr2;
        private Parameter ImageGrAng1;
        private Parameter ImageGrAng2;
        private Parameter ImageGr;
        private Parameter ImageGrLat;
        private Parameter HeaderImage;
        private XRLabel XrPatientInfo;
        private XRLabel XrMeasurement;
        private Parameter strDescription3_details;
        private FormattingRule ShowFootnote;
        private Parameter strDescription3;
        private FormattingRule HideCoverValue;
        private XRShape shapeFooter;
        private FormattingRule ShowFooter;
        private FormattingRule HideFooter;
        private Parameter strDescription1;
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
            this.lblValRangMov = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrDocName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValTD1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrTestDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValTD2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrTestTime = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValOP = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrOrganization = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValO = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrRoom = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValAA = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrFileName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValA = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrFlexValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValP = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrAngleValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValF = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrDoneWheelchair = new DevExpress.XtraReports.UI.XRLabel();
            this.AdditionalInfo = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.strDescription3_details = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrPatientID = new DevExpress.XtraReports.UI.XRLabel();
            this.ClinicInfo = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrAlertInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.ClinicAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.ClinicName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.labelPrepared = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInfoUserDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrCurrentDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.strDescription3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.strDescription1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrVisionDeficits = new DevExpress.XtraReports.UI.XRLabel();
            this.ImageGr2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ImageGr1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ImageGrAng1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ImageGrAng2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ImageGr = new DevExpress.XtraReports.Parameters.Parameter();
            this.ImageGrLat = new DevExpress.XtraReports.Parameters.Parameter();
            this.HeaderImage = new DevExpress.XtraReports.Parameters.Parameter();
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
            new DevExpress.XtraReports.UI.XRBinding(this.lblValRangMov, "Text", "")});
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
            // lblValRangMov
            // 
            this.lblValRangMov.Name = "lblValRangMov";
            this.lblValRangMov.Value = "lblValRangMov";
            this.lblValRangMov.Visible = false;
            // 
            // XrDocName2
            // 
            this.XrDocName2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.lblValTD1, "Text", "")});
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
            // lblValTD1
            // 
            this.lblValTD1.Name = "lblValTD1";
            this.lblValTD1.Value = "lblValTD1";
            this.lblValTD1.Visible = false;
            // 
            // XrTestDate
            // 
            this.XrTestDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.lblValTD2, "Text", "")});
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
            // lblValTD2
            // 
            this.lblValTD2.Name = "lblValTD2";
            this.lblValTD2.Value = "lblValTD2";
            this.lblValTD2.Visible = false;
            // 
            // XrTestTime
            // 
            this.XrTestTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.lblValOP, "Text", "")});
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
            // lblValOP
            // 
            this.lblValOP.Name = "lblValOP";
            this.lblValOP.Value = "lblValOP";
            this.lblValOP.Visible = false;
            // 
            // XrOrganization
            // 
            this.XrOrganization.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.lblValO, "Text", "")});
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
            // lblValO
            // 
            this.lblValO.Name = "lblValO";
            this.lblValO.Value = "lblValO";
            this.lblValO.Visible = false;
            // 
            // XrRoom
            // 
            this.XrRoom.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.lblValAA, "Text", "")});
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
            // lblValAA
            // 
            this.lblValAA.Name = "lblValAA";
            this.lblValAA.Value = "lblValAA";
            this.lblValAA.Visible = false;
            // 
            // XrFileName
            // 
            this.XrFileName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.lblValA, "Text", "")});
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
            // lblValA
            // 
            this.lblValA.Name = "lblValA";
            this.lblValA.Value = "lblValA";
            this.lblValA.Visible = false;
            // 
            // XrFlexValue
            // 
            this.XrFlexValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.lblValP, "Text", "")});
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
            // lblValP
            // 
            this.lblValP.Name = "lblValP";
            this.lblValP.Value = "lblValP";
            this.lblValP.Visible = false;
            // 
            // XrAngleValue
            // 
            this.XrAngleValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.lblValF, "Text", "")});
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
            // lblValF
            // 
            this.lblValF.Name = "lblValF";
            this.lblValF.Value = "lblValF";
            this.lblValF.Visible = false;
            // 
            // XrDoneWheelchair
            // 
            this.XrDoneWheelchair.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.AdditionalInfo, "Text", "")});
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
            // AdditionalInfo
            // 
            this.AdditionalInfo.Name = "AdditionalInfo";
            this.AdditionalInfo.Value = "AdditionalInfo";
            this.AdditionalInfo.Visible = false;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ImageGr2, "Image", "")});
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(513.9998F, 22.99999F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(126F, 292F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // ShowFootnote
            // 
            this.ShowFootnote.Condition = "[Parameters.ClinicAddress]";
            this.ShowFootnote.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowFootnote.Name = "ShowFootnote";
            // 
            // HideCoverValue
            // 
            this.HideCoverValue.Condition = "![Parameters.strDescription3]";
            this.HideCoverValue.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.HideCoverValue.Name = "HideCoverValue";
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ImageGr1, "Image", "")});
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(372.3748F, 22.99999F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(126F, 292F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ImageGrAng1, "Image", "")});
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(12.50013F, 328.5417F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(146.8333F, 343.25F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // pictureBox3_2
            // 
            this.pictureBox3_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ImageGrAng2, "Image", "")});
            this.pictureBox3_2.LocationFloat = new DevExpress.Utils.PointFloat(173.9585F, 328.5417F);
            this.pictureBox3_2.Name = "pictureBox3_2";
            this.pictureBox3_2.SizeF = new System.Drawing.SizeF(146.8333F, 343.25F);
            this.pictureBox3_2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox_Left
            // 
            this.xrPictureBox_Left.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ImageGr, "Image", "")});
            this.xrPictureBox_Left.LocationFloat = new DevExpress.Utils.PointFloat(333.8334F, 328.5417F);
            this.xrPictureBox_Left.Name = "xrPictureBox_Left";
            this.xrPictureBox_Left.SizeF = new System.Drawing.SizeF(146.8333F, 343.25F);
            this.xrPictureBox_Left.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox_Right
            // 
            this.xrPictureBox_Right.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ImageGrLat, "Image", "")});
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
            this.ShowFooter.Condition = "[Parameters.ClinicAddress]";
            this.ShowFooter.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.ShowFooter.Name = "ShowFooter";
            // 
            // HideFooter
            // 
            this.HideFooter.Condition = "![Parameters.strDescription3]";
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
            new DevExpress.XtraReports.UI.XRBinding(this.strDescription3_details, "Text", "")});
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
            // strDescription3_details
            // 
            this.strDescription3_details.Name = "strDescription3_details";
            this.strDescription3_details.Value = "strDescription3_details";
            this.strDescription3_details.Visible = false;
            // 
            // XrPatientID
            // 
            this.XrPatientID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ClinicInfo, "Text", "")});
            this.XrPatientID.Font = new DXFont("Arial", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrPatientID.LocationFloat = new DevExpress.Utils.PointFloat(151.042F, 62.25001F);
            this.XrPatientID.Name = "XrPatientID";
            this.XrPatientID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPatientID.SizeF = new System.Drawing.SizeF(488.958F, 23F);
            this.XrPatientID.StylePriority.UseFont = false;
            this.XrPatientID.Text = "XrPatientID";
            // 
            // ClinicInfo
            // 
            this.ClinicInfo.Name = "ClinicInfo";
            this.ClinicInfo.Value = "ClinicInfo";
            this.ClinicInfo.Visible = false;
            // 
            // XrAlertInfo
            // 
            this.XrAlertInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ClinicAddress, "Text", "")});
            this.XrAlertInfo.Font = new DXFont("Arial", 12F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrAlertInfo.LocationFloat = new DevExpress.Utils.PointFloat(151.042F, 39.25001F);
            this.XrAlertInfo.Name = "XrAlertInfo";
            this.XrAlertInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrAlertInfo.SizeF = new System.Drawing.SizeF(488.958F, 23F);
            this.XrAlertInfo.StylePriority.UseFont = false;
            this.XrAlertInfo.Text = "XrAlertInfo";
            // 
            // ClinicAddress
            // 
            this.ClinicAddress.Name = "ClinicAddress";
            this.ClinicAddress.Value = "ClinicAddress";
            this.ClinicAddress.Visible = false;
            // 
            // XrLabel7
            // 
            this.XrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ClinicName, "Text", "")});
            this.XrLabel7.Font = new DXFont("Arial", 15.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.XrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(151.0417F, 10.00001F);
            this.XrLabel7.Name = "XrLabel7";
            this.XrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel7.SizeF = new System.Drawing.SizeF(488.958F, 29.25F);
            this.XrLabel7.StylePriority.UseFont = false;
            this.XrLabel7.Text = "XrLabel7";
            // 
            // ClinicName
            // 
            this.ClinicName.Name = "ClinicName";
            this.ClinicName.Value = "ClinicName";
            this.ClinicName.Visible = false;
            // 
            // xrPictureBoxLogo
            // 
            this.xrPictureBoxLogo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.HeaderImage, "Image", "")});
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
            new DevExpress.XtraReports.UI.XRBinding(this.lblInfoUserDate, "Text", "")});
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
            // lblInfoUserDate
            // 
            this.lblInfoUserDate.Name = "lblInfoUserDate";
            this.lblInfoUserDate.Value = "lblInfoUserDate";
            this.lblInfoUserDate.Visible = false;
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
            // strDescription3
            // 
            this.strDescription3.Name = "strDescription3";
            this.strDescription3.Type = typeof(bool);
            this.strDescription3.Visible = false;
            // 
            // strDescription1
            // 
            this.strDescription1.Name = "strDescription1";
            this.strDescription1.Value = "strDescription1";
            this.strDescription1.Visible = false;
            // 
            // XrVisionDeficits
            // 
            this.XrVisionDeficits.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.strDescription1, "Text", "")});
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
            // ImageGr2
            // 
            this.ImageGr2.Name = "ImageGr2";
            this.ImageGr2.Type = typeof(object);
            this.ImageGr2.Visible = false;
            // 
            // ImageGr1
            // 
            this.ImageGr1.Name = "ImageGr1";
            this.ImageGr1.Type = typeof(object);
            this.ImageGr1.Visible = false;
            // 
            // ImageGrAng1
            // 
            this.ImageGrAng1.Name = "ImageGrAng1";
            this.ImageGrAng1.Type = typeof(object);
            this.ImageGrAng1.Visible = false;
            // 
            // ImageGrAng2
            // 
            this.ImageGrAng2.Name = "ImageGrAng2";
            this.ImageGrAng2.Type = typeof(object);
            this.ImageGrAng2.Visible = false;
            // 
            // ImageGr
            // 
            this.ImageGr.Name = "ImageGr";
            this.ImageGr.Type = typeof(object);
            this.ImageGr.Visible = false;
            // 
            // ImageGrLat
            // 
            this.ImageGrLat.Name = "ImageGrLat";
            this.ImageGrLat.Type = typeof(object);
            this.ImageGrLat.Visible = false;
            // 
            // HeaderImage
            // 
            this.HeaderImage.Name = "HeaderImage";
            this.HeaderImage.Type = typeof(object);
            this.HeaderImage.Visible = false;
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
            this.ClinicName,
            this.ClinicAddress,
            this.ClinicInfo,
            this.AdditionalInfo,
            this.lblValF,
            this.lblValP,
            this.lblValA,
            this.lblValAA,
            this.lblValO,
            this.lblValOP,
            this.lblValTD1,
            this.lblValTD2,
            this.lblValRangMov,
            this.lblInfoUserDate,
            this.ImageGr1,
            this.ImageGr2,
            this.ImageGrAng1,
            this.ImageGrAng2,
            this.ImageGr,
            this.ImageGrLat,
            this.HeaderImage,
            this.strDescription3_details,
            this.strDescription3,
            this.strDescription1});
            this.Version = "25.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
