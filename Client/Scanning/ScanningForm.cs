using Client;
using Client.Common;
using Client.Common.Windows;
using Client.Control;
using Client.Control.Scanning;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WebEye.Controls.WinForms.WebCameraControl;

namespace Client.Scanning
{
    public partial class ScanningForm : Form
    {
        #region 实例属性
        private Saomiao_Carame _saomiao_Carame;
        private HistroyOrCamare _saomiao_HistroyOrCamera;
        private CaremaErrorWindow _saomiao_CameraError;
        private ErrorForHelper _saomiao_ErrorForHelper;
        private System.Windows.Forms.Control currentControl = new System.Windows.Forms.Control();      
        #endregion

        #region 公共属性
        IList<WebCameraId> _listCamera;
        WebCameraId _cameraId;
        int currentCamera;
        WebCameraControl cameraControl = new WebCameraControl();
        #endregion

        #region 实例方法

        public ScanningForm()
        {
            InitializeComponent();
        }
        private void ScanningForm_Load(object sender, EventArgs e)
        {
            LoadHistroyOrCamera();
        }
        /// <summary>
        /// 转换摄像头
        /// </summary>
        private void picCaremaChange_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentCamera == _listCamera.Count - 1)
                {
                    currentCamera = 0;
                    cameraControl.StartCapture(_listCamera[currentCamera]);
                }
                else
                {
                    currentCamera = currentCamera + 1;
                    cameraControl.StartCapture(_listCamera[currentCamera]);
                }
            }
            catch (Exception ex)
            {
                AllCommon.LogHelper.WriteLog(typeof(ScanningForm), ex.Message.ToString());
            }
        }

        private void picFrmClose_Click(object sender, EventArgs e)
        {
            ConnectSuccessToClose(false);
        }

        #region SecondController Method

        private void ScanningForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cameraControl.IsCapturing)
            {
                cameraControl.StopCapture();
            }
            cameraControl.Dispose();
            cameraControl = null;
        }

        private void LoadCarame()
        {
            try
            {
                _listCamera = cameraControl.GetVideoCaptureDevices().ToList();
                int count = _listCamera.Count;
                if (count > 0)
                {
                    if (count > 1)
                    {
                        currentCamera = 1;
                    }
                    _cameraId = _listCamera[currentCamera];
                    LoadsaomiaoControl();
                }
                else
                {
                    LoadControl(Frm_SaomiaoPageIndex.shoudongshuruforerror);
                }
            }
            catch (Exception ex)
            {
                LoadControl(Frm_SaomiaoPageIndex.shoudongshuruforerror);
                AllCommon.LogHelper.WriteLog(typeof(ScanningForm), "LoadCarame" + ex.Message.ToString());
            }
        }

        private void LoadHistroyOrCamera()
        {
            try
            {
                if (_saomiao_HistroyOrCamera != null && _saomiao_HistroyOrCamera.Visible)
                {
                    return;
                }
                else if (_saomiao_HistroyOrCamera != null && !_saomiao_HistroyOrCamera.Visible)
                {
                    _saomiao_HistroyOrCamera.Visible = true;
                    currentControl.Visible = false;
                    currentControl = _saomiao_HistroyOrCamera;
                }
                else
                {
                    _saomiao_HistroyOrCamera = new HistroyOrCamare();
                    _saomiao_HistroyOrCamera._frm_PageSkip += new Action<Frm_SaomiaoPageIndex>(LoadControl);
                    _saomiao_HistroyOrCamera._frm_Close += new Action<bool>(ConnectSuccessToClose);
                    _saomiao_HistroyOrCamera.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(_saomiao_HistroyOrCamera);
                    currentControl.Visible = false;
                    currentControl = _saomiao_HistroyOrCamera;
                }
            }
            catch (Exception ex)
            {
                AllCommon.LogHelper.WriteLog(typeof(ScanningForm), "LoadHistroyOrCamera:" + ex.Message.ToString());
            }
        }

        private void LoadErrorForHelper()
        {
            try
            {
                if (_saomiao_ErrorForHelper != null && _saomiao_ErrorForHelper.Visible)
                {
                    return;
                }
                else if (_saomiao_ErrorForHelper != null && !_saomiao_ErrorForHelper.Visible)
                {
                    _saomiao_ErrorForHelper.Visible = true;
                    currentControl.Visible = false;
                    currentControl = _saomiao_ErrorForHelper;
                }
                else
                {
                    _saomiao_ErrorForHelper = new ErrorForHelper();
                    _saomiao_ErrorForHelper.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(_saomiao_ErrorForHelper);
                    currentControl.Visible = false;
                    currentControl = _saomiao_ErrorForHelper;
                }
            }
            catch (Exception ex)
            {
                AllCommon.LogHelper.WriteLog(typeof(ScanningForm), "LoadHistroyOrCamera:" + ex.Message.ToString());
            }
        }
        private void LoadControl(Frm_SaomiaoPageIndex index)
        {
            switch (index)
            {
                case Frm_SaomiaoPageIndex.saomiao:
                    LoadCarame();
                    picFrmControl.Visible = true;
                    break;
                case Frm_SaomiaoPageIndex.helpe:
                    LoadErrorForHelper();
                    picFrmControl.Visible = false;
                    break;
                case Frm_SaomiaoPageIndex.shoudongshuru:
                    LoadCameraError(false);
                    picFrmControl.Visible = false;
                    break;
                case Frm_SaomiaoPageIndex.shoudongshuruforerror:
                    LoadCameraError(true);
                    picFrmControl.Visible = false;
                    break;
            }
        }

        private void LoadsaomiaoControl()
        {
            try
            {
                if (_saomiao_Carame != null && _saomiao_Carame.Visible)
                {
                    return;
                }
                else if (_saomiao_Carame != null && !_saomiao_Carame.Visible)
                {
                    _saomiao_Carame.Visible = true;
                    currentControl.Visible = false;
                    currentControl = _saomiao_Carame;
                }
                else
                {
                    _saomiao_Carame = new Saomiao_Carame(cameraControl);
                    _saomiao_Carame._frm_PageSkip += new Action<Frm_SaomiaoPageIndex>(LoadControl);
                    _saomiao_Carame._frm_Close += new Action<bool>(ConnectSuccessToClose);
                    _saomiao_Carame.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(_saomiao_Carame);
                    cameraControl.StartCapture(_cameraId);
                    currentControl.Visible = false;
                    currentControl = _saomiao_Carame;
                }
            }
            catch (Exception ex)
            {
                AllCommon.LogHelper.WriteLog(typeof(ScanningForm), "LoadsaomiaoControl:" + ex.Message.ToString());
            }
        }

        private void LoadCameraError(bool IsCameraError)
        {
            try
            {
                if (_saomiao_CameraError != null && _saomiao_CameraError.Visible)
                {
                    return;
                }
                else if (_saomiao_CameraError != null && !_saomiao_CameraError.Visible)
                {
                    _saomiao_CameraError.Visible = true;
                    currentControl.Visible = false;
                    currentControl = _saomiao_CameraError;
                }
                else
                {
                    _saomiao_CameraError = new CaremaErrorWindow(IsCameraError);
                    _saomiao_CameraError._frm_PageSkip += new Action<Frm_SaomiaoPageIndex>(LoadControl);
                    _saomiao_CameraError._frm_Close += new Action<bool>(ConnectSuccessToClose);
                    _saomiao_CameraError.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(_saomiao_CameraError);
                    currentControl.Visible = false;
                    currentControl = _saomiao_CameraError;
                }
            }
            catch (Exception ex)
            {
                AllCommon.LogHelper.WriteLog(typeof(ScanningForm), "LoadCameraError:" + ex.Message.ToString());
            }
        }
        private void ConnectSuccessToClose(bool isSuccess)
        {
            if (isSuccess)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.No;
            }
            this.Close();
        }
        #endregion
        #endregion
    }
}
