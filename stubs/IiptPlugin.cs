// Stand-in for the interop interface of the ActiveX control that AxiptActiveXLib.AxiptPlugin
// wraps. The control itself cannot be had here, and Mono hosts no ActiveX controls; this
// declares the members AxiptPlugin calls, with the types of those calls, so the wrapper builds.
namespace iptActiveXLib
{
    public interface IiptPlugin
    {
        object wysRepaintImage();
        object wysCreateStdImage(int imageType, uint imageId, string imagePos, string imageSize, int imageColor, string buttonSize, int buttonColor, int fontType, int fontColor, int captchaLen, string logoSize, string logoBuffer, int logoSignatureLen, string logosignatureBuffer);
        object wysProcessRemoteWysMessage(string sessionId, uint imageId, string channelSetupMessage, string b64EncToken, string tokenFileName, string remoteWysBuffer, string framePosition, string imageSize);
        object wysGetVersion(string wysVersion);
        bool setMouseUpCallback(ref object mouseUpCallback);
        bool setMouseDownCallback(ref object mouseDownCallback);
        object wysProcessSubmitAndGetResponse();
        object wysGetButtonUpCount();
        bool setDisplayEventsCallback(ref object eventCallback);
        object wysStatusToString(int wysStatus);
        object getPlatformInfo();
        object isUpdaterPromptRequired();
        object ihaStopInstance(int instanceID);
        object getInstanceID(string appID);
        object ihaInit();
        object ihaStartProvisioning(string appName);
        object ihaSendData(string appName, int sessionHandle, int dataType, string b64Data);
        object ihaReceiveData(string appName, int sessionHandle, int dataType, int expDataLen);
        object ihaDeInit();
        object ihaEndProvisioning(string appName, int sessionHandle, int expEncTokenLen, string encTokenFilename);
        object ihaEndProvisioningDomainBinding(string appName, int sessionHandle, int expEncTokenLen, string encTokenFilename, int enableDomainBinding, string bindingDomain);
        object ihaProcessSVPMessage(string appName, int sessionHandle, string b64Data);
        object ihaGetSVPMessage(string appName, int sessionHandle, int expDataLen);
        object ihaSendAndReceiveData(string appName, int sessionHandle, int dataType, string b64InData, int expOutDataLen);
        object ihaGetCapabilities(string appName, int type, int expDataLen);
        object ihaGetVersion();
        object ihaInstall(string appName, string srcFile);
        object ihaUninstall(string appName);
        object ihaDoFWUpdate();
        object ihaGetOTP(string appName, int sessionHandle, string b64EncToken, string b64VendorData, int expOTPLen, int expEncTokenLen, string encTokenFilename);
        object ihaEnumerateTokensDomainBinding();
        object ihaDeleteTokenDomainBinding(string encTokenFilename);
        object ihaRegisterEventCallback(string appID, ref object eventCallback);
        object ihaUnRegisterEventCallback(string appID);
        string getVersion();
        object wysInit(int commsMode, string appletId);
        object wysEstablishSession();
        object wysDeInit();
        object wysCloseSession();
        object wysMouseUp(string dimensions);
        object wysMouseDown(string dimensions);
        object wysSubmitButton(string captchaStr);
        object wysCancelButton();
        object wysClearButton();
        object wysSubmitFrame(int imageId, string framePosition, string frameBuffer);
        object wysSendRecv(int dataType, string inBuffer, int expectedLen, uint wysCommandID);
    }
}
