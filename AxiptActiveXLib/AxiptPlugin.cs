/*
 * Wraps an ActiveX control in a Windows Forms AxHost so a form can host it and call its methods as
 * ordinary .NET members. The base constructor receives the class id, AxHost creates the COM
 * object, and AttachInterfaces then casts it to iptActiveXLib.IiptPlugin and stores it in ocx.
 * Each public method first checks that ocx is set, throwing InvalidActiveXStateException with its
 * own name if not, and then forwards its arguments unchanged to the same-named interface method,
 * returning that result. The only shared state is ocx, and the wrappers add no checks, conversions
 * or call ordering of their own.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxiptActiveXLib
{
    /// <summary>
    /// The class id in this attribute and the string passed to the base constructor are the same
    /// value. The attribute exposes the id as metadata on the type, while the constructor string is
    /// what the base class uses to create the instance, so keep the two in step if either changes.
    /// </summary>
    [AxHost.ClsidAttribute("{102ac6cf-0b45-4471-b90b-23439c3c52ba}")]
    [DesignTimeVisible(true)]
    public class AxiptPlugin : AxHost
    {
        /// <summary>
        /// Typed reference to the hosted COM object, and the state every wrapper depends on. It is
        /// null until AttachInterfaces assigns it, and only AttachInterfaces writes to it.
        /// </summary>
        private iptActiveXLib.IiptPlugin ocx;

        /// <summary>
        /// The constructor body does nothing beyond the base call, so ocx is still null when it
        /// returns. AxHost creates the COM object later and then calls AttachInterfaces.
        /// </summary>
        public AxiptPlugin()
            : base("102ac6cf-0b45-4471-b90b-23439c3c52ba")
        {
        }

        /// <summary>
        /// A call made before AttachInterfaces has stored the interface finds ocx null and throws
        /// instead of forwarding. Every method below has the same guard-then-forward shape.
        /// </summary>
        public virtual object wysRepaintImage()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysRepaintImage", ActiveXInvokeKind.MethodInvoke);
            // The COM result comes back as object and is returned as is, so the caller must cast
            // it to whatever type it expects.
            return ocx.wysRepaintImage();
        }
        /// <summary>
        /// All fourteen arguments pass through in order with no checking here. Any range or length
        /// rules for positions, sizes, colors and buffers, including how logoSignatureLen relates
        /// to logosignatureBuffer, are left to the control.
        /// </summary>
        public virtual object wysCreateStdImage(int imageType, uint imageId, string imagePos, string imageSize, int imageColor, string buttonSize, int buttonColor, int fontType, int fontColor, int captchaLen, string logoSize, string logoBuffer, int logoSignatureLen, string logosignatureBuffer)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysCreateStdImage", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysCreateStdImage(imageType, imageId, imagePos, imageSize, imageColor, buttonSize, buttonColor, fontType, fontColor, captchaLen, logoSize, logoBuffer, logoSignatureLen, logosignatureBuffer);
        }
        /// <summary>
        /// imageId is uint here, as in wysCreateStdImage, but wysSubmitFrame takes an int imageId.
        /// A value above int.MaxValue, such as 3000000000, fits this method but needs an explicit
        /// conversion before it can be passed to wysSubmitFrame.
        /// </summary>
        public virtual object wysProcessRemoteWysMessage(string sessionId, uint imageId, string channelSetupMessage, string b64EncToken, string tokenFileName, string remoteWysBuffer, string framePosition, string imageSize)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysProcessRemoteWysMessage", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysProcessRemoteWysMessage(sessionId, imageId, channelSetupMessage, b64EncToken, tokenFileName, remoteWysBuffer, framePosition, imageSize);
        }
        /// <summary>
        /// wysVersion is passed by value, so the caller's variable cannot change. Any version text
        /// comes back only through the returned object.
        /// </summary>
        public virtual object wysGetVersion(string wysVersion)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysGetVersion", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysGetVersion(wysVersion);
        }
        /// <summary>
        /// mouseUpCallback is passed by ref, so after the call the caller's variable holds whatever
        /// the interface method left in it. The bool result is passed back unchanged.
        /// </summary>
        public virtual bool setMouseUpCallback(ref object mouseUpCallback)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("setMouseUpCallback", ActiveXInvokeKind.MethodInvoke);
            return ocx.setMouseUpCallback(ref mouseUpCallback);
        }
        /// <summary>
        /// Uses the same by-ref handling as setMouseUpCallback, applied to the mouse-down callback.
        /// </summary>
        public virtual bool setMouseDownCallback(ref object mouseDownCallback)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("setMouseDownCallback", ActiveXInvokeKind.MethodInvoke);
            return ocx.setMouseDownCallback(ref mouseDownCallback);
        }
        public virtual object wysProcessSubmitAndGetResponse()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysProcessSubmitAndGetResponse", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysProcessSubmitAndGetResponse();
        }
        public virtual object wysGetButtonUpCount()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysGetButtonUpCount", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysGetButtonUpCount();
        }
        /// <summary>
        /// eventCallback is passed by ref here too, so the caller must supply an assignable
        /// variable rather than a value.
        /// </summary>
        public virtual bool setDisplayEventsCallback(ref object eventCallback)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("setDisplayEventsCallback", ActiveXInvokeKind.MethodInvoke);
            return ocx.setDisplayEventsCallback(ref eventCallback);
        }
        /// <summary>
        /// The int status is forwarded as given, and any text for it comes from the control. This
        /// wrapper holds no table of its own.
        /// </summary>
        public virtual object wysStatusToString(int wysStatus)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysStatusToString", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysStatusToString(wysStatus);
        }
        public virtual object getPlatformInfo()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("getPlatformInfo", ActiveXInvokeKind.MethodInvoke);
            return ocx.getPlatformInfo();
        }
        public virtual object isUpdaterPromptRequired()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("isUpdaterPromptRequired", ActiveXInvokeKind.MethodInvoke);
            return ocx.isUpdaterPromptRequired();
        }
        /// <summary>
        /// instanceID goes through as a plain int. Nothing here checks it against a value returned
        /// by getInstanceID.
        /// </summary>
        public virtual object ihaStopInstance(int instanceID)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaStopInstance", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaStopInstance(instanceID);
        }
        public virtual object getInstanceID(string appID)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("getInstanceID", ActiveXInvokeKind.MethodInvoke);
            return ocx.getInstanceID(appID);
        }
        public virtual object ihaInit()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaInit", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaInit();
        }
        public virtual object ihaStartProvisioning(string appName)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaStartProvisioning", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaStartProvisioning(appName);
        }
        /// <summary>
        /// This wrapper keeps no session, so the caller must keep sessionHandle and supply it to
        /// every iha call that takes one. dataType and b64Data are forwarded exactly as given.
        /// </summary>
        public virtual object ihaSendData(string appName, int sessionHandle, int dataType, string b64Data)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaSendData", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaSendData(appName, sessionHandle, dataType, b64Data);
        }
        /// <summary>
        /// expDataLen is forwarded as the caller states it. No length is worked out from other
        /// arguments here.
        /// </summary>
        public virtual object ihaReceiveData(string appName, int sessionHandle, int dataType, int expDataLen)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaReceiveData", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaReceiveData(appName, sessionHandle, dataType, expDataLen);
        }
        public virtual object ihaDeInit()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaDeInit", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaDeInit();
        }
        public virtual object ihaEndProvisioning(string appName, int sessionHandle, int expEncTokenLen, string encTokenFilename)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaEndProvisioning", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaEndProvisioning(appName, sessionHandle, expEncTokenLen, encTokenFilename);
        }
        /// <summary>
        /// enableDomainBinding is an int rather than a bool, so the caller must pass the numeric
        /// value the control expects. It is forwarded without conversion, along with bindingDomain.
        /// </summary>
        public virtual object ihaEndProvisioningDomainBinding(string appName, int sessionHandle, int expEncTokenLen, string encTokenFilename, int enableDomainBinding, string bindingDomain)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaEndProvisioningDomainBinding", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaEndProvisioningDomainBinding(appName, sessionHandle, expEncTokenLen, encTokenFilename, enableDomainBinding, bindingDomain);
        }
        public virtual object ihaProcessSVPMessage(string appName, int sessionHandle, string b64Data)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaProcessSVPMessage", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaProcessSVPMessage(appName, sessionHandle, b64Data);
        }
        public virtual object ihaGetSVPMessage(string appName, int sessionHandle, int expDataLen)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaGetSVPMessage", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaGetSVPMessage(appName, sessionHandle, expDataLen);
        }
        public virtual object ihaSendAndReceiveData(string appName, int sessionHandle, int dataType, string b64InData, int expOutDataLen)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaSendAndReceiveData", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaSendAndReceiveData(appName, sessionHandle, dataType, b64InData, expOutDataLen);
        }
        public virtual object ihaGetCapabilities(string appName, int type, int expDataLen)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaGetCapabilities", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaGetCapabilities(appName, type, expDataLen);
        }
        public virtual object ihaGetVersion()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaGetVersion", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaGetVersion();
        }
        public virtual object ihaInstall(string appName, string srcFile)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaInstall", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaInstall(appName, srcFile);
        }
        public virtual object ihaUninstall(string appName)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaUninstall", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaUninstall(appName);
        }
        public virtual object ihaDoFWUpdate()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaDoFWUpdate", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaDoFWUpdate();
        }
        /// <summary>
        /// Both expected lengths and the two base64 strings pass through unchanged. The result
        /// comes back as object like the other iha calls.
        /// </summary>
        public virtual object ihaGetOTP(string appName, int sessionHandle, string b64EncToken, string b64VendorData, int expOTPLen, int expEncTokenLen, string encTokenFilename)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaGetOTP", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaGetOTP(appName, sessionHandle, b64EncToken, b64VendorData, expOTPLen, expEncTokenLen, encTokenFilename);
        }
        public virtual object ihaEnumerateTokensDomainBinding()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaEnumerateTokensDomainBinding", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaEnumerateTokensDomainBinding();
        }
        public virtual object ihaDeleteTokenDomainBinding(string encTokenFilename)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaDeleteTokenDomainBinding", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaDeleteTokenDomainBinding(encTokenFilename);
        }
        /// <summary>
        /// Like the set...Callback methods, this takes eventCallback by ref, but it returns object
        /// rather than bool. ihaUnRegisterEventCallback takes the same appID string.
        /// </summary>
        public virtual object ihaRegisterEventCallback(string appID, ref object eventCallback)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaRegisterEventCallback", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaRegisterEventCallback(appID, ref eventCallback);
        }
        public virtual object ihaUnRegisterEventCallback(string appID)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("ihaUnRegisterEventCallback", ActiveXInvokeKind.MethodInvoke);
            return ocx.ihaUnRegisterEventCallback(appID);
        }

        // Methods returning string
        public virtual string getVersion()
        {
            // Unlike wysGetVersion and ihaGetVersion, this method is declared as string, so the
            // interface result reaches the caller already typed and needs no cast.
            if (ocx == null)
                throw new InvalidActiveXStateException("getVersion", ActiveXInvokeKind.MethodInvoke);
            return ocx.getVersion();
        }

        /// <summary>
        /// This class does not record whether wysInit, wysEstablishSession, wysCloseSession or
        /// wysDeInit have been called. Any order the caller must follow among them is enforced only
        /// by the control.
        /// </summary>
        public virtual object wysInit(int commsMode, string appletId)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysInit", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysInit(commsMode, appletId);
        }
        public virtual object wysEstablishSession()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysEstablishSession", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysEstablishSession();
        }
        public virtual object wysDeInit()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysDeInit", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysDeInit();
        }
        public virtual object wysCloseSession()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysCloseSession", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysCloseSession();
        }
        /// <summary>
        /// dimensions is a string, not numbers, so the caller must build text in the form the
        /// control parses. wysMouseDown takes the same kind of string.
        /// </summary>
        public virtual object wysMouseUp(string dimensions)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysMouseUp", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysMouseUp(dimensions);
        }
        public virtual object wysMouseDown(string dimensions)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysMouseDown", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysMouseDown(dimensions);
        }
        /// <summary>
        /// captchaStr is forwarded as given, and this wrapper does not compare its length with the
        /// captchaLen passed to wysCreateStdImage.
        /// </summary>
        public virtual object wysSubmitButton(string captchaStr)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysSubmitButton", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysSubmitButton(captchaStr);
        }
        public virtual object wysCancelButton()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysCancelButton", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysCancelButton();
        }
        public virtual object wysClearButton()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysClearButton", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysClearButton();
        }
        /// <summary>
        /// Unlike the uint imageId in wysCreateStdImage, imageId is an int here. framePosition and
        /// frameBuffer are passed along as strings without parsing.
        /// </summary>
        public virtual object wysSubmitFrame(int imageId, string framePosition, string frameBuffer)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysSubmitFrame", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysSubmitFrame(imageId, framePosition, frameBuffer);
        }
        /// <summary>
        /// expectedLen is an int and wysCommandID a uint, and both go through unchanged with
        /// inBuffer. The reply comes back as object.
        /// </summary>
        public virtual object wysSendRecv(int dataType, string inBuffer, int expectedLen, uint wysCommandID)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("wysSendRecv", ActiveXInvokeKind.MethodInvoke);
            return ocx.wysSendRecv(dataType, inBuffer, expectedLen, wysCommandID);
        }

        /// <summary>
        /// AxHost calls this override after it has created the COM object. It is the only place ocx
        /// gets a value, so the wrappers work only after it has run.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx or the cast throws, the exception is caught and discarded, and ocx
                // keeps its previous value, which is null on the first attach. Later wrapper calls
                // then raise InvalidActiveXStateException rather than reaching the control.
                ocx = (iptActiveXLib.IiptPlugin)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
