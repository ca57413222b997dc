/*
 * Holds one vision object per scene and routes grab requests to them. Init names each object and
 * gives it a scene id. The side camera gets 6081 in place of an EVisionScene value. Ops.Init calls
 * Init only when VirtualAxis is off. Every call passes a fixed timeout argument: 3000 for most
 * scenes, 5000 for tray location and 10000 for OneGrabFour and OneGrabOne. The side camera and
 * load-take objects are public fields, so other code can use them directly.
 */
using System.Collections.Generic;
using Seldanor.MotionPlat.Vision;

namespace Seldanor.MotionPlat.Commom;

public static class VisionHelper
{
    public static SideCameraVision sideCameraVision = new SideCameraVision();
    public static LoadTakeProductVision loadTakeProductVision = new LoadTakeProductVision();
    private static TrayHasProductCheckVision trayHasProductCheckVision = new TrayHasProductCheckVision();
    private static OneGrabOneVision oneGrabOneVision = new OneGrabOneVision();
    private static TrayLocationVision trayLocationVision = new TrayLocationVision();
    private static NozzleCalibVision nozzleCalibVision = new NozzleCalibVision();
    private static FixtureDumpProductVision fixtureDumpProductVision = new FixtureDumpProductVision();

    public static void Init()
    {
        sideCameraVision.Init("SideCameraVision", 6081);
        loadTakeProductVision.Init("loadTakeProductVision", (int)EVisionScene.OneGrabFour);
        trayHasProductCheckVision.Init("trayHasProductCheck", (int)EVisionScene.HaveOrNot);
        oneGrabOneVision.Init("OneGrabOne", (int)EVisionScene.SingleScanBarcode);
        trayLocationVision.Init("trayLocation", (int)EVisionScene.TrayLocation);
        nozzleCalibVision.Init("nozzleCalib", (int)EVisionScene.NozzleCalib);
        fixtureDumpProductVision.Init("fixtureDumpProductVision", (int)EVisionScene.FixtureDumpProduct);
        
    }

    public static List<VisionResult> OneGrabFour()
    {
        return loadTakeProductVision.OneGrabFour(10000);
    }

    /// <summary>
    /// Dispatches on scene. Any scene without a case, including OneGrabFour, returns the default
    /// VisionResult created below. command is forwarded only for FixtureDumpProduct.
    /// </summary>
    public static VisionResult Grab(EVisionScene scene,string command="")
    {
        VisionResult rs = new VisionResult();
        switch (scene)
        {
            case EVisionScene.HaveOrNot:
                rs = trayHasProductCheckVision.Grab(3000);
                break;
            case EVisionScene.SingleScanBarcode:
                rs = oneGrabOneVision.Grab(3000);
                break;
            case EVisionScene.TrayLocation:
                rs = trayLocationVision.Grab(5000);
                break;
            case EVisionScene.NozzleCalib:
                rs = nozzleCalibVision.Grab(3000);
                break;
            case EVisionScene.FixtureDumpProduct:
                rs = fixtureDumpProductVision.Grab(3000, command);
                break;
        }

        return rs;
    }

    public static string OneGrabOne()
    {
        return oneGrabOneVision.OneGrabOne(10000);
    }
}
