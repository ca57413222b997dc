/*
 * Exposes the machine's settings as static properties. Nearly every getter forwards to
 * SysConfigParam.GetValue<T>() with the property's own type and no key, and nothing is cached
 * here, so each read goes back to SysConfigParam. Most properties also carry a ParameterInit
 * attribute holding four strings: a type name matching the property's C# type, a value text that
 * parses as that type, a group name and a label. The attribute does not change what the getter
 * returns. Two getters return fixed literals instead of reading the store, and a few
 * auto-properties near the end are mutable in-memory flags. All members are static, so every
 * caller in the process reads and writes the same values.
 */
using Seldanor.Controls;
using Seldanor.MotionPlat.Commom;
using System.Windows.Forms;

namespace Seldanor.Framework
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public static class GlobalVar
    {
        /// <summary>
        /// 禁用蜂鸣器
        /// </summary>
        [ParameterInit("bool", "true", "system", "禁用蜂鸣器")]
        public static bool DisableBuzzer
        {
            // Every getter in this class has this same body apart from the type argument. No key
            // is passed, so how GetValue picks a value cannot come from an argument on this line.
            get
            {
                // Nothing is stored in a field, so two reads in a row are two separate GetValue
                // calls. Code that needs one consistent value across a multi-step sequence should
                // read the property once into a local.
                return SysConfigParam.GetValue<bool>();
            }
        }
        /// <summary>
        /// This setting is typed string even though its value text is "1", so callers compare it as
        /// text: "1" and "01" differ under a string comparison.
        /// </summary>
        [ParameterInit("string", "1", "system", "TestMode")]
        public static string TestMode
        {
            get
            {
                // Returned unchanged, with no trimming or validation in this class.
                return SysConfigParam.GetValue<string>();
            }
        }
        /// <summary>
        /// Opens a run of fixture-relative offsets that pair an X entry with a Y2 entry. Most
        /// position settings in this class use that X/Y2 naming, while Y1 appears only in
        /// FixtureSideY1 and StockSideY1 and a few exception positions use plain Y.
        /// </summary>
        [ParameterInit("double", "1", "system", "相机中心到治具中心X")]
        public static double CameraCenterToFixtureCenterX
        {
            get
            {
                // Read as double, so fractional offsets held by the store are kept rather than
                // rounded.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Y2 partner of CameraCenterToFixtureCenterX. It is a separate stored value, so changing
        /// one of the pair leaves the other as it was.
        /// </summary>
        [ParameterInit("double", "1", "system", "相机中心到治具中心X")]
        public static double CameraCenterToFixtureCenterY2
        {
            get
            {
                // Same double read as the X getter above; only the property it sits in
                // distinguishes the two.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Four nozzles each get an X and a Y2 entry of the same shape, all with value text "1".
        /// There is no array or indexer here, so code that picks a nozzle by number must map that
        /// number to one of these eight separate properties.
        /// </summary>
        [ParameterInit("double", "1", "system", "吸嘴1中心到治具中心X")]
        public static double Nozzle1CenterToFixtureCenterX
        {
            get
            {
                // A double read, like the other nozzle-to-fixture offsets.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Y2 half of nozzle 1's pair. Code that moves nozzle 1 by its offset needs both this entry
        /// and the X entry above.
        /// </summary>
        [ParameterInit("double", "1", "system", "吸嘴1中心到治具中心Y2")]
        public static double Nozzle1CenterToFixtureCenterY2
        {
            get
            {
                // Read independently of the X value, so the pair is not updated atomically: the
                // two values come from two separate calls.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Nozzle 2's pair follows the same X/Y2 layout and value text as nozzle 1.
        /// </summary>
        [ParameterInit("double", "1", "system", "吸嘴2中心到治具中心X")]
        public static double Nozzle2CenterToFixtureCenterX
        {
            get
            {
                // Returns the X offset for nozzle 2 only; no other nozzle's value is derived from
                // it here.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Y2 entry for nozzle 2, with value text "1" like the rest of this run.
        /// </summary>
        [ParameterInit("double", "1", "system", "吸嘴2中心到治具中心Y2")]
        public static double Nozzle2CenterToFixtureCenterY2
        {
            get
            {
                // Same double read as its X partner.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Nozzle 3's X entry, laid out like nozzles 1 and 2.
        /// </summary>
        [ParameterInit("double", "1", "system", "吸嘴3中心到治具中心X")]
        public static double Nozzle3CenterToFixtureCenterX
        {
            get
            {
                // A double read with no conversion or sign change applied here.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Y2 entry for nozzle 3.
        /// </summary>
        [ParameterInit("double", "1", "system", "吸嘴3中心到治具中心Y2")]
        public static double Nozzle3CenterToFixtureCenterY2
        {
            get
            {
                // Any sign convention for this offset lives in the callers, since the value is
                // returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Nozzle 4 completes the set of four; no fifth nozzle entry exists in this class.
        /// </summary>
        [ParameterInit("double", "1", "system", "吸嘴4中心到治具中心X")]
        public static double Nozzle4CenterToFixtureCenterX
        {
            get
            {
                // Returns the X offset for nozzle 4 as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Y2 entry for nozzle 4, the last of the eight nozzle-to-fixture values.
        /// </summary>
        [ParameterInit("double", "1", "system", "吸嘴4中心到治具中心Y2")]
        public static double Nozzle4CenterToFixtureCenterY2
        {
            get
            {
                // A plain double read, like the seven nozzle offsets before it.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// A height offset used when the discharge nozzle places product into a stock tray. Its
        /// value text is "1", like the offsets above.
        /// </summary>
        [ParameterInit("double", "1", "system", "排料吸嘴放料仓偏移")]
        public static double PlaceProdcutToStockTrayOffsetHeight
        {
            get
            {
                // A double, so the offset can be fractional.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// The fixture counterpart of the stock-tray placement offset just above. It is a separate
        /// stored value, so the two can differ.
        /// </summary>
        [ParameterInit("double", "1", "system", "排料吸嘴放料到治具偏移")]
        public static double PlaceProductToFixtureOffset
        {
            get
            {
                // Read as double and returned without adjustment.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Opens a run of int delay settings, all with value text "100", running through
        /// ColletOpenDelaytime. The unit is set by whatever code waits on these numbers, not by
        /// this class.
        /// </summary>
        [ParameterInit("int", "100", "system", "抽屉锁开延时")]
        public static int DrawerlockOpenDelaytime
        {
            get
            {
                // An int, so a delay can only be a whole number of whatever unit the caller uses.
                return SysConfigParam.GetValue<int>();
            }
        }
        /// <summary>
        /// Close-side partner of DrawerlockOpenDelaytime. Open and close delays are stored
        /// separately, so they can be tuned apart.
        /// </summary>
        [ParameterInit("int", "100", "system", "抽屉锁关延时")]
        public static int DrawerlockCloseDelaytime
        {
            get
            {
                // Read the same way as the open delay; nothing here makes the two equal.
                return SysConfigParam.GetValue<int>();
            }
        }
        /// <summary>
        /// The label on this clamp entry reads 关 (close), and the loose entry below reads 开 (open).
        /// The label wording therefore pairs clamping with closing the cylinder.
        /// </summary>
        [ParameterInit("int", "100", "system", "料仓夹磁气缸关延时")]
        public static int StockClampTrayDelaytime
        {
            get
            {
                // Whole-number delay, read fresh on each access.
                return SysConfigParam.GetValue<int>();
            }
        }
        /// <summary>
        /// Release-side partner of StockClampTrayDelaytime, with the same value text.
        /// </summary>
        [ParameterInit("int", "100", "system", "料仓夹磁气缸开延时")]
        public static int StockLooseTrayDelaytime
        {
            get
            {
                // Returned as stored, with no lower bound enforced here.
                return SysConfigParam.GetValue<int>();
            }
        }
        /// <summary>
        /// One of two cylinder delays for the drawer pull. The close-side entry follows.
        /// </summary>
        [ParameterInit("int", "100", "system", "抽屉拉伸气缸开延时")]
        public static int DrawerPullOpenDelaytime
        {
            get
            {
                // Whole-number delay read on each access.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// Close-side partner of DrawerPullOpenDelaytime.
        /// </summary>
        [ParameterInit("int", "100", "system", "抽屉拉伸气缸关延时")]
        public static int DrawerPullCloseDelaytime
        {
            get
            {
                // Read the same way as the open delay; nothing here ties the two values together.
                return SysConfigParam.GetValue<int>();
            }
        }
        /// <summary>
        /// Collet clamping delay. The matching open delay follows, with the same value text.
        /// </summary>
        [ParameterInit("int", "100", "system", "夹头夹紧延时")]
        public static int ColletCloseDelaytime
        {
            get
            {
                // Whole-number delay read on each access.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 夹头打开延时
        /// </summary>
        [ParameterInit("int", "100", "system", "夹头打开延时")]
        public static int ColletOpenDelaytime
        {
            // Read independently of ColletCloseDelaytime.
            get
            {
                // An int, so only whole-number delays can be expressed.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        ///模拟测试良率 
        /// </summary>
        [ParameterInit("int", "95", "system", "模拟测试良率")]
        public static int SimulateTestYield
        {
            // Stored as a whole int (value text "95"), so a fractional yield cannot be expressed
            // through this property.
            get
            {
                // Returned as stored; no clamping to any range happens here.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        ///模拟测试时间
        /// </summary>
        [ParameterInit("int", "30", "system", "模拟测试时间")]
        public static int SimulateTestTime
        {
            // An int with value text "30". The unit is whatever the simulated test code applies to
            // it.
            get
            {
                // Read on each access, so a changed stored value shows up on the next simulated
                // run that reads it.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// A bool with value text "true". Only the property name tells it apart from the other
        /// flags in this class.
        /// </summary>
        [ParameterInit("bool", "true", "system", "测试模式(A,AAB,ABC)")]
        public static bool CheckVisionSwOpened
        {
            get
            {
                // Returns the stored bool with no fallback logic here.
                return SysConfigParam.GetValue<bool>();
            }
        }


        /// <summary>
        /// 测试模式(A,AAB,ABC)
        /// </summary>
        [ParameterInit("string", "", "system", "测试模式(A,AAB,ABC)")]
        public static string TestMethod
        {
            // Typed string, so the A, AAB and ABC choices named in the summary are not enforced
            // here; whatever text the store holds is returned.
            get
            {
                // No comparison or case folding is applied. Callers decide how to match the mode
                // text.
                return SysConfigParam.GetValue<string>();
            }
        }
        /// <summary>
        /// String identifier, returned exactly as stored.
        /// </summary>
        [ParameterInit("string", "", "system", "MachineID")]
        public static string MachineID
        {
            get
            {
                // No trimming or validation is done before the value is handed back.
                return SysConfigParam.GetValue<string>();
            }
        }

        /// <summary>
        /// First of six fixture enable flags, TC1 to TC6, one property each with value text "true".
        /// No collection form exists, so code looping over fixtures must pick the property by index
        /// itself.
        /// </summary>
        [ParameterInit("bool", "true", "system", "治具1启用")]
        public static bool EnableTC1
        {
            get
            {
                // Reads only fixture 1's flag; the other five fixtures are unaffected by its
                // value.
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// Enable flag for fixture 2, with the same shape as TC1.
        /// </summary>
        [ParameterInit("bool", "true", "system", "治具2启用")]
        public static bool EnableTC2
        {
            get
            {
                // Independent bool read for fixture 2.
                return SysConfigParam.GetValue<bool>();
            }
        }
        /// <summary>
        /// Enable flag for fixture 3.
        /// </summary>
        [ParameterInit("bool", "true", "system", "治具3启用")]
        public static bool EnableTC3
        {
            get
            {
                // Independent bool read for fixture 3.
                return SysConfigParam.GetValue<bool>();
            }
        }
        /// <summary>
        /// Enable flag for fixture 4.
        /// </summary>
        [ParameterInit("bool", "true", "system", "治具4启用")]
        public static bool EnableTC4
        {
            get
            {
                // Independent bool read for fixture 4.
                return SysConfigParam.GetValue<bool>();
            }
        }
        /// <summary>
        /// Enable flag for fixture 5.
        /// </summary>
        [ParameterInit("bool", "true", "system", "治具5启用")]
        public static bool EnableTC5
        {
            get
            {
                // Independent bool read for fixture 5.
                return SysConfigParam.GetValue<bool>();
            }
        }
        /// <summary>
        /// Enable flag for fixture 6, the last of the six.
        /// </summary>
        [ParameterInit("bool", "true", "system", "治具6启用")]
        public static bool EnableTC6
        {
            get
            {
                // Independent bool read for fixture 6.
                return SysConfigParam.GetValue<bool>();
            }
        }
        /// <summary>
        /// A simulation switch with value text "true". SimulateTestYield and SimulateTestTime above
        /// hold the simulation's numbers, but nothing in this class links this flag to them.
        /// </summary>
        [ParameterInit("bool", "true", "system", "启用模式测试")]
        public static bool IsSimTest
        {
            get
            {
                // Returned as stored; the simulation settings are read separately.
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 打印治具1通信日志
        /// </summary>
        [ParameterInit("bool", "true", "system", "打印治具1通信日志")]
        public static bool PrintTC1Communicate
        {
            // First of six per-fixture flags for communication logging, all with value text
            // "true".
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// Logging flag for fixture 2, independent of the others.
        /// </summary>
        [ParameterInit("bool", "true", "system", "打印治具2通信日志")]
        public static bool PrintTC2Communicate
        {
            get
            {
                // Read separately from fixture 2's enable flag, so a disabled fixture can still
                // have logging switched on.
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// Logging flag for fixture 3.
        /// </summary>
        [ParameterInit("bool", "true", "system", "打印治具3通信日志")]
        public static bool PrintTC3Communicate
        {
            get
            {
                // Independent bool read for fixture 3's logging.
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// Logging flag for fixture 4.
        /// </summary>
        [ParameterInit("bool", "true", "system", "打印治具4通信日志")]
        public static bool PrintTC4Communicate
        {
            get
            {
                // Independent bool read for fixture 4's logging.
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// Logging flag for fixture 5.
        /// </summary>
        [ParameterInit("bool", "true", "system", "打印治具5通信日志")]
        public static bool PrintTC5Communicate
        {
            get
            {
                // Independent bool read for fixture 5's logging.
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// Logging flag for fixture 6, the last of the six.
        /// </summary>
        [ParameterInit("bool", "true", "system", "打印治具6通信日志")]
        public static bool PrintTC6Communicate
        {
            get
            {
                // Independent bool read for fixture 6's logging.
                return SysConfigParam.GetValue<bool>();
            }
        }


        /// <summary>
        /// GRR产品数量
        /// </summary>
        [ParameterInit("int", "6", "system", "GRR产品数量")]
        public static int GrrProductNum
        {
            // An int with value text "6". It is read separately from GrrTestNum, so the product
            // count and the test count can be changed independently.
            get
            {
                // Returned as stored; this class does not check it against the six fixture flags.
                return SysConfigParam.GetValue<int>();
            }
        }
        /// <summary>
        /// GRR测试次数
        /// </summary>
        [ParameterInit("int", "3", "system", "GRR测试次数")]
        public static int GrrTestNum
        {
            // An int with value text "3", read on each access.
            get
            {
                // No lower bound is enforced here, so a stored 0 or negative number reaches
                // callers unchanged.
                return SysConfigParam.GetValue<int>();
            }
        }


        /// <summary>
        /// Opens a run of six text settings (lot, config, config name, sub-lot, site and project),
        /// each returned exactly as the store holds it.
        /// </summary>
        [ParameterInit("string", "", "system", "LotName")]
        public static string LotName
        {
            get
            {
                // No trimming or validation is applied before returning.
                return SysConfigParam.GetValue<string>();
            }
        }
        /// <summary>
        /// Config and ConfigName are two separate stored strings, so setting one does not set the
        /// other.
        /// </summary>
        [ParameterInit("string", "", "system", "Config")]
        public static string Config
        {
            get
            {
                // Returned unchanged.
                return SysConfigParam.GetValue<string>();
            }
        }
        /// <summary>
        /// Separate from Config above.
        /// </summary>
        [ParameterInit("string", "", "system", "ConfigName")]
        public static string ConfigName
        {
            get
            {
                // Returned unchanged.
                return SysConfigParam.GetValue<string>();
            }
        }

        /// <summary>
        /// Kept separately from LotName; nothing here builds one from the other.
        /// </summary>
        [ParameterInit("string", "", "system", "SubLotName")]
        public static string SubLotName
        {
            get
            {
                // Returned unchanged.
                return SysConfigParam.GetValue<string>();
            }
        }
        /// <summary>
        /// Text identifier, returned as stored.
        /// </summary>
        [ParameterInit("string", "", "system", "SiteID")]
        public static string SiteID
        {
            get
            {
                // Returned unchanged.
                return SysConfigParam.GetValue<string>();
            }
        }
        /// <summary>
        /// Last of this run of text settings.
        /// </summary>
        [ParameterInit("string", "", "system", "ProjectID")]
        public static string ProjectID
        {
            get
            {
                // Returned unchanged.
                return SysConfigParam.GetValue<string>();
            }
        }
        /// <summary>
        /// A bool with value text "true". The name is used as it stands.
        /// </summary>
        [ParameterInit("bool", "true", "system", "Mtcp")]
        public static bool Mtcp
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<bool>();
            }
        }
        /// <summary>
        /// A bool with value text "true".
        /// </summary>
        [ParameterInit("bool", "true", "system", "Noise")]
        public static bool Noise
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<bool>();
            }
        }
        /// <summary>
        /// 步进电机运动延时
        /// </summary>
        [ParameterInit("int", "50", "system", "步进电机运动延时")]
        public static int StepMotorMoveDelayTime
        {
            // An int delay with value text "50", read on each access.
            get
            {
                // A whole-number value; the unit is set by the stepper motion code that waits on
                // it.
                return SysConfigParam.GetValue<int>();
            }
        }
        /// <summary>
        /// 料仓1出仓位
        /// </summary>
        [ParameterInit("double", "0", "system", "料仓1出仓位")]
        public static double TwentyTrayHeight
        {
            // A double position with value text "0". It is a separate stored entry from
            // StockZ1OutStock below.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 料仓1出仓位
        /// </summary>
        [ParameterInit("double", "0", "system", "料仓1出仓位")]
        public static double StockZ1OutStock
        {
            // Opens the per-stock Z positions: an out-of-stock position for stocks 1 to 3, then a
            // first-tray position for each.
            get
            {
                // A double with value text "0".
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 料仓2出仓位
        /// </summary>
        [ParameterInit("double", "0", "system", "料仓2出仓位")]
        public static double StockZ2OutStock
        {
            // Out-of-stock position for stock 2, independent of stocks 1 and 3.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 料仓3出仓位
        /// </summary>
        [ParameterInit("double", "0", "system", "料仓3出仓位")]
        public static double StockZ3OutStock
        {
            // Out-of-stock position for stock 3.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 料仓1首盘位
        /// </summary>
        [ParameterInit("double", "0", "system", "料仓1首盘位")]
        public static double StockZ1FirstTray
        {
            // First-tray position for stock 1; a different stored value from its out-of-stock
            // position.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 料仓2首盘位
        /// </summary>
        [ParameterInit("double", "0", "system", "料仓2首盘位")]
        public static double StockZ2FirstTray
        {
            // First-tray position for stock 2.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 料仓3首盘位
        /// </summary>
        [ParameterInit("double", "0", "system", "料仓3首盘位")]
        public static double StockZ3FirstTray
        {
            // First-tray position for stock 3.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 相机中心基准位X
        /// </summary>
        [ParameterInit("double", "0", "system", "相机中心基准位X")]
        public static double CameraCenterBasePosX
        {
            // The camera and the four discharge nozzles each get an X and a Y2 base position here,
            // all with value text "0".
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 相机中心基准位Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "相机中心基准位Y2")]
        public static double CameraCenterBasePosY2
        {
            // Y2 half of the camera base position.
            get
            {
                // Read separately from the X value.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 排料吸嘴1基准位X
        /// </summary>
        [ParameterInit("double", "0", "system", "排料吸嘴1基准位X")]
        public static double Nozzle1CenterBasePosX
        {
            // Nozzle 1's base X; nozzles 2 to 4 follow in the same X then Y2 order.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 排料吸嘴1基准位Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "排料吸嘴1基准位Y2")]
        public static double Nozzle1CenterBasePosY2
        {
            // Nozzle 1's base Y2.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 排料吸嘴2基准位X
        /// </summary>
        [ParameterInit("double", "0", "system", "排料吸嘴2基准位X")]
        public static double Nozzle2CenterBasePosX
        {
            // Nozzle 2's base X.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 排料吸嘴2基准位Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "排料吸嘴2基准位Y2")]
        public static double Nozzle2CenterBasePosY2
        {
            // Nozzle 2's base Y2.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 排料吸嘴3基准位X
        /// </summary>
        [ParameterInit("double", "0", "system", "排料吸嘴3基准位X")]
        public static double Nozzle3CenterBasePosX
        {
            // Nozzle 3's base X.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 排料吸嘴3基准位Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "排料吸嘴3基准位Y2")]
        public static double Nozzle3CenterBasePosY2
        {
            // Nozzle 3's base Y2.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 排料吸嘴4基准位X
        /// </summary>
        [ParameterInit("double", "0", "system", "排料吸嘴4基准位X")]
        public static double Nozzle4CenterBasePosX
        {
            // Nozzle 4's base X.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 排料吸嘴4基准位Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "排料吸嘴4基准位Y2")]
        public static double Nozzle4CenterBasePosY2
        {
            // Nozzle 4's base Y2, the last of the base positions.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }



        /// <summary>
        /// 治具侧Y1
        /// </summary>
        [ParameterInit("double", "0", "system", "治具侧Y1")]
        public static double FixtureSideY1
        {
            // One of the only two Y1 settings in the class; its partner is StockSideY1 just below.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 料仓侧Y1
        /// </summary>
        [ParameterInit("double", "0", "system", "料仓侧Y1")]
        public static double StockSideY1
        {
            // The stock-side Y1 position, paired with FixtureSideY1.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 排料安全位X
        /// </summary>
        [ParameterInit("double", "0", "system", "排料安全位X")]
        public static double DischargeSafePostionX
        {
            // X half of the discharge position pair named DischargeSafePostion, using the name as
            // it stands.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 排料安全位Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "排料安全位Y2")]
        public static double DischargeSafePostionY2
        {
            // There is also a separate DischargeSafePostionY entry further down. This Y2 value and
            // that Y value are distinct settings, so changing one leaves the other as it was.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴1基础高度
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴1基础高度")]
        public static double Nozzle1BaseHeight
        {
            // One base height per nozzle, 1 to 4, each a separate double with value text "0".
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴2基础高度
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴2基础高度")]
        public static double Nozzle2BaseHeight
        {
            // Base height for nozzle 2.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴3基础高度
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴3基础高度")]
        public static double Nozzle3BaseHeight
        {
            // Base height for nozzle 3.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴4基础高度
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴4基础高度")]
        public static double Nozzle4BaseHeight
        {
            // Base height for nozzle 4.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴1到相机中心X
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴1到相机中心X")]
        public static double Nozzle1ToCameraCenterOffsetX
        {
            // Nozzle 1's offset to the camera center, as an X and Y2 pair. Only nozzle 1 has a
            // camera offset here; the other nozzles' offsets below are relative to nozzle 1.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴1到相机中心Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴1到相机中心Y2")]
        public static double Nozzle1ToCameraCenterOffsetY2
        {
            // Y2 half of nozzle 1's camera offset.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴1到吸嘴1中心X
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴1到吸嘴1中心X")]
        public static double Nozzle1ToNozzle1CenterOffsetX
        {
            // Nozzle 1's offset to the nozzle 1 center. It is read the same way as the other three
            // nozzles' offsets, is a stored value of its own, and nothing in this class forces it
            // to zero.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴1到吸嘴1中心Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴1到吸嘴1中心Y2")]
        public static double Nozzle1ToNozzle1CenterOffsetY2
        {
            // Y2 half of that nozzle 1 entry.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴2到吸嘴1中心X
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴2到吸嘴1中心X")]
        public static double Nozzle2ToNozzle1CenterOffsetX
        {
            // Nozzle 2's offset relative to nozzle 1's center. Combined with nozzle 1's camera
            // offset, it relates nozzle 2 to the camera, but any such sum is computed by callers,
            // not here.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴2到吸嘴1中心Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴2到吸嘴1中心Y2")]
        public static double Nozzle2ToNozzle1CenterOffsetY2
        {
            // Y2 half of nozzle 2's offset.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴3到吸嘴1中心X
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴3到吸嘴1中心X")]
        public static double Nozzle3ToNozzle1CenterOffsetX
        {
            // Nozzle 3's offset relative to nozzle 1's center.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴3到吸嘴1中心Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴3到吸嘴1中心Y2")]
        public static double Nozzle3ToNozzle1CenterOffsetY2
        {
            // Y2 half of nozzle 3's offset.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴4到吸嘴1中心X
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴4到吸嘴1中心X")]
        public static double Nozzle4ToNozzle1CenterOffsetX
        {
            // Nozzle 4's offset relative to nozzle 1's center.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 吸嘴4到吸嘴1中心Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "吸嘴4到吸嘴1中心Y2")]
        public static double Nozzle4ToNozzle1CenterOffsetY2
        {
            // Y2 half of nozzle 4's offset.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 取印尼位X
        /// </summary>
        [ParameterInit("double", "0", "system", "取印尼位X")]
        public static double TakeInkpadX
        {
            // Two positions follow, a take position and a press position, each as X, Y2 and a
            // nozzle Z1 height, all with value text "0".
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 取印尼位Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "取印尼位Y2")]
        public static double TakeInkpadY2
        {
            // Y2 of the take position.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 取印尼位NozzleZ1
        /// </summary>
        [ParameterInit("double", "0", "system", "取印尼位NozzleZ1")]
        public static double TakeInkpadNozzle1Z1
        {
            // Z1 height for the take position.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        ///  压印尼位X
        /// </summary>
        [ParameterInit("double", "0", "system", "压印尼位X")]
        public static double PressInkpadX
        {
            // X of the press position; its Y2 and Z1 follow.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        ///  压印尼位Y2
        /// </summary>
        [ParameterInit("double", "0", "system", "压印尼位Y2")]
        public static double PressInkpadY2
        {
            // Y2 of the press position.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 压印尼位NozzleZ1
        /// </summary>
        [ParameterInit("double", "0", "system", "压印尼位NozzleZ1")]
        public static double PressInkpadNozzle1Z1
        {
            // Z1 height for the press position.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// OK料仓取料位X
        /// </summary>
        [ParameterInit("double", "0", "system", "OK料仓取料位X")]
        public static double OkStockTakeTrayX
        {
            // One X take position for each of the three stocks (OK, Input and Empty), kept as
            // separate doubles.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Input料仓取料位X
        /// </summary>
        [ParameterInit("double", "0", "system", "Input料仓取料位X")]
        public static double InputStockTakeTrayX
        {
            // X take position for the Input stock.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Empty料仓取料位X
        /// </summary>
        [ParameterInit("double", "0", "system", "Empty料仓取料位X")]
        public static double EmptyStockTakeTrayX
        {
            // X take position for the Empty stock.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 搬运料盘真空吸延时
        /// </summary>
        [ParameterInit("int", "50", "system", "搬运料盘真空吸延时")]
        public static int TakeTrayVacOpenTime
        {
            // An int with value text "50" for the tray-carry vacuum on side. The off side is the
            // next property.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<int>();
            }
        }
        /// <summary>
        /// 搬运料盘真空关延时
        /// </summary>
        [ParameterInit("int", "50", "system", "搬运料盘真空关延时")]

        public static int TakeTrayVacBreakTime
        {
            // The attribute is separated from this property by a blank line but still applies to
            // it, since C# attaches attributes to the next declaration.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// Six fixtures each get an X and a Y2 grab position, all with value text "0".
        /// </summary>
        [ParameterInit("double", "0", "system", "治具1拍照X")]
        public static double Fixture1GrabImageX
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Y2 grab position for fixture 1.
        /// </summary>
        [ParameterInit("double", "0", "system", "治具1拍照Y2")]
        public static double Fixture1GrabImageY2
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 治具2拍照定位X偏移
        /// </summary>
        [ParameterInit("double", "0", "system", "治具2拍照X")]
        public static double Fixture2GrabImageX
        {
            // Returns the value for the fixture 2 grab X entry.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Y2 grab position for fixture 2.
        /// </summary>
        [ParameterInit("double", "0", "system", "治具2拍照Y2")]
        public static double Fixture2GrabImageY2
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 治具3拍照定位X偏移
        /// </summary>
        [ParameterInit("double", "0", "system", "治具3拍照X")]
        public static double Fixture3GrabImageX
        {
            // Returns the value for the fixture 3 grab X entry.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Y2 grab position for fixture 3.
        /// </summary>
        [ParameterInit("double", "0", "system", "治具3拍照Y2")]
        public static double Fixture3GrabImageY2
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 治具4拍照定位X偏移
        /// </summary>
        [ParameterInit("double", "0", "system", "治具4拍照X")]
        public static double Fixture4GrabImageX
        {
            // Returns the value for the fixture 4 grab X entry.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Y2 grab position for fixture 4.
        /// </summary>
        [ParameterInit("double", "0", "system", "治具4拍照Y2")]
        public static double Fixture4GrabImageY2
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 治具5拍照定位X偏移
        /// </summary>
        [ParameterInit("double", "0", "system", "治具5拍照X")]
        public static double Fixture5GrabImageX
        {
            // Returns the value for the fixture 5 grab X entry.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Y2 grab position for fixture 5.
        /// </summary>
        [ParameterInit("double", "0", "system", "治具5拍照Y2")]
        public static double Fixture5GrabImageY2
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 治具6拍照定位X偏移
        /// </summary>
        [ParameterInit("double", "0", "system", "治具6拍照X")]
        public static double Fixture6GrabImageX
        {
            // Returns the value for the fixture 6 grab X entry.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Y2 grab position for fixture 6, the last of the grab positions.
        /// </summary>
        [ParameterInit("double", "0", "system", "治具6拍照Y2")]
        public static double Fixture6GrabImageY2
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// NG料仓取料高度
        /// </summary>
        [ParameterInit("double", "0", "system", "NG料仓取料高度")]
        public static double NgTrayTakeProductZ
        {
            // Take heights for the NG, Retest, Grr, Ok and Input trays, each a separate double
            // with value text "0".
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Retest料仓取料高度
        /// </summary>
        [ParameterInit("double", "0", "system", "Retest料仓取料高度")]
        public static double RetestTrayTakeProductZ
        {
            // Take height for the Retest tray.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        ///  Grr料仓取料高度
        /// </summary>
        [ParameterInit("double", "0", "system", "Grr料仓取料高度")]
        public static double GrrTrayTakeProductZ
        {
            // Take height for the Grr tray.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Ok料仓取料高度
        /// </summary>
        [ParameterInit("double", "0", "system", "Ok料仓取料高度")]
        public static double OkTrayTakeProductZ
        {
            // Take height for the Ok tray.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Input料仓取料高度
        /// </summary>
        [ParameterInit("double", "0", "system", "Input料仓取料高度")]
        public static double InputTrayTakeProductZ
        {
            // Take height for the Input tray.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 治具1取料高度
        /// </summary>
        [ParameterInit("double", "0", "system", "治具1取料高度")]
        public static double Fixture1TakeProductZ
        {
            // Take heights for fixtures 1 to 6 follow, one double each.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 治具2取料高度
        /// </summary>
        [ParameterInit("double", "0", "system", "治具2取料高度")]
        public static double Fixture2TakeProductZ
        {
            // Take height for fixture 2.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 治具3取料高度
        /// </summary>
        [ParameterInit("double", "0", "system", "治具3取料高度")]
        public static double Fixture3TakeProductZ
        {
            // Take height for fixture 3.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 治具4取料高度
        /// </summary>
        [ParameterInit("double", "0", "system", "治具4取料高度")]
        public static double Fixture4TakeProductZ
        {
            // Take height for fixture 4.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        ///治具5取料高度
        /// </summary>
        [ParameterInit("double", "0", "system", "治具5取料高度")]
        public static double Fixture5TakeProductZ
        {
            // Take height for fixture 5.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        ///治具6取料高度
        /// </summary>
        [ParameterInit("double", "0", "system", "治具6取料高度")]
        public static double Fixture6TakeProductZ
        {
            // Take height for fixture 6.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }




        /// <summary>
        /// 搬运X待机位
        /// </summary>
        [ParameterInit("double", "0", "system", "搬运X待机位")]
        public static double TakeTrayXWaitPos
        {
            // A single X wait position for the tray carrier.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// OK料仓拍照位
        /// </summary>
        [ParameterInit("double", "0", "system", "Ok料仓拍照位")]
        public static double OkStockGrabPos
        {
            // One grab position per stock (Ok, Input and Empty), each a single double rather than
            // an X/Y pair.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Input料仓拍照位
        /// </summary>
        [ParameterInit("double", "0", "system", "Input料仓拍照位")]
        public static double InputStockGrabPos
        {
            // Grab position for the Input stock.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// Empty料仓拍照位
        /// </summary>
        [ParameterInit("double", "0", "system", "Empty料仓拍照位")]
        public static double EmptyStockGrabPos
        {
            // Grab position for the Empty stock.
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Written as a single-line property but read the same way as the others: a double with
        /// value text "0".
        /// </summary>
        [ParameterInit("double", "0", "system", "夹爪到相机中心距")]
        public static double ClampCenter2CameraCenterDist { get { return SysConfigParam.GetValue<double>(); } }


        /// <summary>
        /// 料仓出仓X轴位置
        /// </summary>
        public static double LoadXStartPos
        {
            // LoadXStartPos opens a run, ending at DisableDoor, of properties with no
            // ParameterInit attribute; only the eight TurnoverNozzle…Delaytime entries in that run
            // carry one. These getters call GetValue in the same way, but any code that builds its
            // parameter list by reflecting over that attribute will not find them.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 料仓出仓Y轴位置
        /// </summary>
        public static double LoadYStartPos
        {
            // Y partner of LoadXStartPos, with no attribute either.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 标志物当前配方
        /// </summary>
        public static string CurRecipe
        {
            get
            {
                // String value returned as stored, with no attribute metadata.
                return SysConfigParam.GetValue<string>();
            }
        }

        /// <summary>
        /// 整体速度
        /// </summary>
        public static int WholeSpeed
        {
            get
            {
                // An int speed read from the store; no range is enforced here.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// Not read from the store: the getter always returns 1000, so no configuration entry
        /// changes it, and a different wait needs a code change here.
        /// </summary>
        public static int WholeVacWaitTime
        {
            get
            {
                return 1000;
            }
        }

        /// <summary>
        /// 飞拍速度
        /// </summary>
        public static int FlyCameraSpeed
        {
            get
            {
                // An int speed, separate from WholeSpeed; nothing here scales one by the other.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 取料盘速度
        /// </summary>
        public static int TakeTraySpeed
        {
            get
            {
                // An int speed for tray taking, separate from WholeSpeed.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 上相机名称
        /// </summary>
        public static string UpCameraName
        {
            get
            {
                // Camera names are plain strings returned as stored. Looking up the camera by this
                // name is done by the callers.
                return SysConfigParam.GetValue<string>();
            }
        }

        /// <summary>
        /// 下相机定位名称
        /// </summary>
        public static string DownLocationCameraName
        {
            get
            {
                // A separate name from the scan camera below, so the locating and scanning roles
                // can point to different devices.
                return SysConfigParam.GetValue<string>();
            }
        }

        /// <summary>
        /// 下相机扫描名称
        /// </summary>
        public static string DownScanCameraName
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<string>();
            }
        }




        /// <summary>
        /// 默认开启空间转化（高端机型自适用，如此值为True，MMPerPixel参数则无意义）
        /// </summary>
        public static bool RunSpace
        {
            // The two MmPerPixel properties below are read whatever this flag holds; nothing here
            // ignores or zeroes them when it is true, so applying that rule is up to callers.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 上相机每个像素对应的毫米数
        /// </summary>
        public static double UpCameraMmPerPixel
        {
            // If a caller multiplies pixels by this value, a reading of 0.01 turns a 250-pixel
            // offset into 2.5 mm.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 下相机每个像素对应的毫米数
        /// </summary>
        public static double DownCameraMmPerPixel
        {
            // Stored separately from the up camera's scale, since each camera has its own.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 关闭真空时模组的偏移高度(Z方向)
        /// </summary>
        public static double CloseVacOffsetHeight
        {
            get
            {
                // Returned as stored, with no sign change.
                return SysConfigParam.GetValue<double>();
            }
        }


        /// <summary>
        /// 电机到位后等待时间
        /// </summary>
        public static int AxisArrivedWaittime
        {
            get
            {
                // An int wait after an axis arrives, read on each access.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 料盘倒料时的偏移高度
        /// </summary>
        public static double TrayDumpOffsetHeight
        {
            get
            {
                // A double offset, separate from the vacuum delay below.
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 料盘倒料时的真空的延时毫秒数
        /// </summary>
        public static int TrayDumpCloseVacTime
        {
            get
            {
                // An int, so only whole milliseconds can be set.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 料仓吸头开真空吸延时
        /// </summary>
        public static int LoadNozzleOpenVacSuctionDelaytime
        {
            // The load nozzle has four delays: opening and closing suction, then opening and
            // closing the vacuum break. Each is a separate int.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 料仓吸头关真空吸延时
        /// </summary>
        public static int LoadNozzleCloseVacSuctionDelaytime
        {
            // Close-suction delay for the load nozzle.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 料仓吸头开真空破延时
        /// </summary>
        public static int LoadNozzleOpenVacBreakDelaytime
        {
            // Open-break delay for the load nozzle.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 料仓吸头关真空破延时
        /// </summary>
        public static int LoadNozzleCloseVacBreakDelaytime
        {
            // Close-break delay for the load nozzle.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 中转料盘开真空吸延时
        /// </summary>
        public static int TurnoverTrayOpenVacSuctionDelaytime
        {
            // The same four-delay layout is repeated for the turnover tray.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 中转料盘关真空吸延时
        /// </summary>
        public static int TurnoverTrayCloseVacSuctionDelaytime
        {
            // Close-suction delay for the turnover tray.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 中转料盘开真空破延时
        /// </summary>
        public static int TurnoverTrayOpenVacBreakDelaytime
        {
            // Open-break delay for the turnover tray.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 中转料盘关真空破延时
        /// </summary>
        public static int TurnoverTrayCloseVacBreakDelaytime
        {
            // Close-break delay for the turnover tray.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转吸头开真空吸延时
        /// </summary>
        [ParameterInit("int", "100", "system", "周转吸头开真空吸延时")]
        public static int TurnoverNozzleOpenVacSuctionDelaytimeInTurnoverTray
        {
            // The turnover nozzle has two sets of four delays, InTurnoverTray and InSocket. Both
            // sets use the same four labels word for word, so only the property name tells which
            // location a value belongs to.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转吸头关真空吸延时
        /// </summary>
        [ParameterInit("int", "100", "system", "周转吸头关真空吸延时")]
        public static int TurnoverNozzleCloseVacSuctionDelaytimeInTurnoverTray
        {
            // Close-suction delay while at the turnover tray.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转吸头开真空破延时
        /// </summary>
        [ParameterInit("int", "100", "system", "周转吸头开真空破延时")]
        public static int TurnoverNozzleOpenVacBreakDelaytimeInTurnoverTray
        {
            // Open-break delay while at the turnover tray.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转吸头关真空破延时
        /// </summary>
        [ParameterInit("int", "100", "system", "周转吸头关真空破延时")]
        public static int TurnoverNozzleCloseVacBreakDelaytimeInTurnoverTray
        {
            // Close-break delay while at the turnover tray.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转吸头开真空吸延时
        /// </summary>
        [ParameterInit("int", "100", "system", "周转吸头开真空吸延时")]
        public static int TurnoverNozzleOpenVacSuctionDelaytimeInSocket
        {
            // Socket-side copy of the open-suction delay. It is stored apart from the
            // turnover-tray value, so the two can differ.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转吸头关真空吸延时
        /// </summary>
        [ParameterInit("int", "100", "system", "周转吸头关真空吸延时")]
        public static int TurnoverNozzleCloseVacSuctionDelaytimeInSocket
        {
            // Socket-side close-suction delay.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转吸头开真空破延时
        /// </summary>
        [ParameterInit("int", "100", "system", "周转吸头开真空破延时")]
        public static int TurnoverNozzleOpenVacBreakDelaytimeInSocket
        {
            // Socket-side open-break delay.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转吸头关真空破延时
        /// </summary>
        [ParameterInit("int", "100", "system", "周转吸头关真空破延时")]
        public static int TurnoverNozzleCloseVacBreakDelaytimeInSocket
        {
            // Socket-side close-break delay, the last of the eight.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 按压吸头开真空吸延时
        /// </summary>
        public static int PressOpenVacSuctionDelaytime
        {
            // The press nozzle's four delays follow the same open and close, suction and break
            // layout, with no attributes. Two of the names use the Presse spelling as written.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 按压吸头关真空吸延时
        /// </summary>
        public static int PresseCloseVacSuctionDelaytime
        {
            // Close-suction delay for the press nozzle.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 按压吸头开真空破延时
        /// </summary>
        public static int PresseOpenVacBreakDelaytime
        {
            // Open-break delay for the press nozzle.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 按压吸头关真空破延时
        /// </summary>
        public static int PressCloseVacBreakDelaytime
        {
            // Close-break delay for the press nozzle.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 飞拍曝光时间
        /// </summary>
        public static int FlyGrabExposureTime
        {
            // Stored as an int, so only whole exposure values can be set here.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 飞拍增益
        /// </summary>
        public static int FlyGrabGain
        {
            // Stored as an int gain, separate from the up camera's gain further down.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 下相机重新定位次数
        /// </summary>
        public static int DownCameraFlyRegrabNum
        {
            // An int count returned as stored; no upper limit is applied here.
            get
            {
                return SysConfigParam.GetValue<int>();
            }

        }

        /// <summary>
        /// 是否启动虚实轴
        /// </summary>
        public static bool VirtualAxis
        {
            // A bool switch, read separately from the move-time value below.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }

        }

        /// <summary>
        /// 虚实轴运动延时
        /// </summary>
        public static int VirtualAxisMoveTime
        {
            // Read whatever VirtualAxis holds; tying the two together is left to callers.
            get
            {
                return SysConfigParam.GetValue<int>();
            }

        }

        /// <summary>
        /// A bool read from the store with no summary or attribute.
        /// </summary>
        public static bool OrderByLeftToRight
        {
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }
        /// <summary>
        /// A free-form string; no list of allowed device types is checked here.
        /// </summary>
        public static string DeviceType
        {
            get
            {
                return SysConfigParam.GetValue<string>();
            }
        }

        /// <summary>
        /// A bool read from the store with no attribute.
        /// </summary>
        public static bool EnableExceptionHandlingNozzle
        {
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// A bool read from the store with no attribute.
        /// </summary>
        public static bool EnableTestFixtureFiberCheck
        {
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }



        /// <summary>
        /// 周转吸嘴放料仓补偿
        /// </summary>
        public static double TurnoverNozzleDumpStockTrayOffset
        {
            // Two turnover-nozzle dump offsets, one for the stock tray and one for the turnover
            // tray, stored separately.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 周转吸嘴放中转料盘补偿
        /// </summary>
        public static double TurnoverNozzleDumpTurnoverTrayOffset
        {
            // Turnover-tray counterpart of the stock-tray offset above.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 强制周转吸取料高度补偿
        /// </summary>
        public static double TurnoverTrayForceNozzleTakeHeight
        {
            // A double height offset for the forced turnover-nozzle take.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }



        /// <summary>
        /// 异常料盘强制吸嘴放料补偿
        /// </summary>
        public static double ExceptionTrayForceNozzleDumpHeight
        {
            // A double height offset for forced dumping at an exception tray.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 测试治具强制按压补偿
        /// </summary>
        public static double TestFixtureForceNozzePressHeight
        {
            // A double height offset for the forced press at a test fixture.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 中转料盘允许的位置偏移范围X
        /// </summary>
        public static double TurnoverTrayLocateXRange
        {
            // The allowed position ranges for X, Y and rotation are read separately. If a caller
            // compares the absolute offset, a range of 0.5 accepts a 0.3 deviation and rejects a
            // 0.7 one.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 中转料盘允许的位置偏移范围Y
        /// </summary>
        public static double TurnoverTrayLocateYRange
        {
            // Y range, independent of the X range.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 中转料盘允许的位置偏移范围R
        /// </summary>
        public static double TurnoverTrayLocateRRange
        {
            // Rotation range. Its unit is whatever the locating code reports, since it is returned
            // as stored.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }


        /// <summary>
        /// 当前语言（"cn" "en" "kr"）
        /// </summary>
        public static string Language
        {
            // Returned as stored, with no check against the three codes in the summary.
            get
            {
                return SysConfigParam.GetValue<string>();
            }
        }

        /// <summary>
        /// 上相机曝光时间
        /// </summary>
        public static int UpCameraExposureTime
        {
            // An int exposure for the up camera, separate from FlyGrabExposureTime.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 上相机增益
        /// </summary>
        public static int UpCameraGain
        {
            // An int gain for the up camera.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }


        /// <summary>
        ///通过下相机扫描二维码 
        /// </summary>
        public static bool EnableScanBarCodeByDownCamera
        {
            // A bool returned as stored.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }





        /// <summary>
        /// 中转吸嘴异常处理安全位X
        /// </summary>
        public static double TransitNozzleExceptionSafePosX
        {
            // These exception positions use X and Y, not the X/Y2 pair most positions in this
            // class use.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }



        /// <summary>
        /// 中转吸嘴异常处理安全位Y
        /// </summary>
        public static double TransitNozzleExceptionSafePosY
        {
            // Y partner of TransitNozzleExceptionSafePosX.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Socket异常处理安全位X
        /// </summary>
        public static double SocketExceptionSafePosX
        {
            // Socket-side exception position X.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }



        /// <summary>
        /// Socket异常处理安全位Y
        /// </summary>
        public static double SocketExceptionSafePosY
        {
            // Socket-side exception position Y.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }



        /// <summary>
        /// 周转盘异常处理位补偿
        /// </summary>
        public static double TurnoverTrayOffsetHeight
        {
            // A double height offset, read on each access.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }



        /// <summary>
        /// 中转料盘测试时X轴偏移
        /// </summary>
        public static double TurnoverTrayTestHeightOffsetX
        {
            // Despite the word Height in its name, the summary describes an X-axis offset; it is a
            // single double either way.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }



        /// <summary>
        /// 测试治具产品保压补偿
        /// </summary>
        public static double TestFixtureTrayOffsetHeight
        {
            // A double offset for holding pressure at the test fixture.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }



        /// <summary>
        /// 测试治具测试时X轴偏移
        /// </summary>
        public static double TestFixtureTrayTestHeightOffsetX
        {
            // A single double, read like the turnover-tray test offset above.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 料仓料盘夹取相对相机在X方向的偏移距离
        /// </summary>
        public static double StockTrayOffsetX
        {
            // The tray grab offset relative to the camera is kept as separate X and Y values.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }
        /// <summary>
        /// 料仓料盘夹取相对相机在Y方向的偏移距离
        /// </summary>
        public static double StockTrayOffsetY
        {
            // Y partner of StockTrayOffsetX.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 启用周转盘重复检测
        /// </summary>
        public static bool EnableTurnoverTrayRecheck
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<bool>();
            }
        }


        /// <summary>
        /// 界面消息展示开关中文
        /// </summary>
        public static bool MsgShowCn
        {
            // Three independent message flags, one per language. Nothing here requires at least
            // one of them to be true.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 界面消息展示开关英文
        /// </summary>
        public static bool MsgShowEn
        {
            // The English flag, read separately from the others.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 界面消息展示开关韩文
        /// </summary>
        public static bool MsgShowKo
        {
            // The Korean flag, read separately from the others.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 排料时吸取产品重试次数
        /// </summary>
        public static int DischargeRetakeNum
        {
            // An int retry count for the discharge nozzle. The turnover nozzle's count is a
            // separate property.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// Unlike the settings above, this is an in-memory flag: it starts false each time the
        /// process starts, any code can set it, and nothing here writes it to SysConfigParam. The
        /// FirstDischarge flag that follows starts true and works the same way.
        /// </summary>
        public static bool Clear { get; set; } = false;

        /// <summary>
        /// 整机是否是第一次排料
        /// </summary>
        public static bool FirstDischarge { get; set; } = true;

        /// <summary>
        /// 周转吸取产品重试次数
        /// </summary>
        public static int TurnoverRetakeNum
        {
            get
            {
                // Kept apart from TurnoverRetakeNumInSocket further down, which covers retries at
                // the socket.
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 料仓料盘有无检测灰度阈值最小值
        /// </summary>
        public static int StockTrayHaveOrNotGrayMin
        {
            // Each gray band has a min, a max and an area, read separately. Nothing here checks
            // that min is below max; with 100 and 200, a caller using an inclusive band would
            // accept a level of 150.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 料仓料盘有无检测灰度阈值最大值
        /// </summary>
        public static int StockTrayHaveOrNotGrayMax
        {
            // Upper bound of the stock-tray gray band.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }
        /// <summary>
        /// 料仓料盘有无检测灰度区域大小
        /// </summary>
        public static int StockTrayHaveOrNotGrayArea
        {
            // Area threshold for the stock-tray check, read separately from the two bounds.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转料盘有无检测灰度阈值最小值
        /// </summary>
        public static int TurnoverTrayHaveOrNotGrayMin
        {
            // The same min, max and area layout is repeated for the turnover tray.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转料盘有无检测灰度阈值最大值
        /// </summary>
        public static int TurnoverTrayHaveOrNotGrayMax
        {
            // Upper bound of the turnover-tray gray band.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }
        /// <summary>
        /// 周转料盘有无检测灰度区域大小
        /// </summary>
        public static int TurnoverTrayHaveOrNotGrayArea
        {
            // Area threshold for the turnover-tray check.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// Not read from the store: the getter always returns true, so callers always take the
        /// branch this flag enables.
        /// </summary>
        public static bool TakeTrayDisableVac
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 是否启用虚拟条码检测
        /// </summary>
        public static bool EnableVirtuleBarCode
        {
            get
            {
                // Returned as stored.
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// Input盘是否为闭环用盘(true为闭环，不允许放废料盘上料取料)
        /// </summary>
        public static bool InputTrayLoop
        {
            get
            {
                // Returned as stored; the rule in the summary is applied by callers, not here.
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 屏蔽前后门
        /// </summary>
        public static bool DisableDoor
        {
            get
            {
                // Last property of the run without attributes. The settable
                // DisableFixtureVacuumCheck that follows is in-memory only and defaults to false.
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 屏蔽治具真空检测
        /// </summary>
        public static bool DisableFixtureVacuumCheck { get; set; }


        /// <summary>
        /// 拍照定位失败自动跳过
        /// </summary>
        [ParameterInit("bool", "False", "system", "拍照定位失败自动跳过")]
        public static bool LocationFailAutoSkip
        {
            // The attribute returns here with value text "False". Several entries below also use
            // capitalized True or False text.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 料仓皮带速度
        /// </summary>
        [ParameterInit("int", "2", "system", "料仓皮带速度")]
        public static int StockBeltSpeed
        {
            // An int speed with value text "2".
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 搬运带料料盘速度
        /// </summary>
        [ParameterInit("int", "2", "system", "搬运带料料盘速度")]
        public static int TakeTrayFromNg2InputSpeed
        {
            // An int speed with value text "2", separate from StockBeltSpeed.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// Socket9-16异常处理位X
        /// </summary>
        [ParameterInit("double", "0", "system", "Socket9-16异常处理位X")]
        public static double Socket9_16ExceptionX
        {
            // An exception position, as X and Y, for the socket range named in the property.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Socket9-16异常处理位Y
        /// </summary>
        [ParameterInit("double", "0", "system", "Socket9-16异常处理位Y")]
        public static double Socket9_16ExceptionY
        {
            // Y partner of Socket9_16ExceptionX.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 周转盘一个产品时的高度差的最小值
        /// </summary>
        [ParameterInit("double", "0", "system", "周转盘一个产品时的高度差的最小值")]
        public static double TurnoverOneProductHeightMin
        {
            // Height-difference bounds for one product, as min and max for the turnover tray and
            // then for the socket. All four entries have value text "0".
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 周转盘一个产品时的高度差的最大值
        /// </summary>
        [ParameterInit("double", "0", "system", "周转盘一个产品时的高度差的最大值")]
        public static double TurnoverOneProductHeightMax
        {
            // Upper bound for the turnover tray, read separately from its min.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Socket一个产品时的高度差的最小值
        /// </summary>
        [ParameterInit("double", "0", "system", "Socket一个产品时的高度差的最小值")]
        public static double SocketOneProductHeightMin
        {
            // Socket-side min, independent of the turnover-tray bounds.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Socket一个产品时的高度差的最大值
        /// </summary>
        [ParameterInit("double", "0", "system", "Socket一个产品时的高度差的最大值")]
        public static double SocketOneProductHeightMax
        {
            // Socket-side max.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 周转盘拍照偏移X
        /// </summary>
        [ParameterInit("double", "0", "system", "周转盘拍照偏移X")]
        public static double TurnoverTakePictureOffsetX
        {
            // Picture offsets as X and Y, first for the turnover tray and then for the stock.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 周转盘拍照偏移Y
        /// </summary>
        [ParameterInit("double", "0", "system", "周转盘拍照偏移Y")]
        public static double TurnoverTakePictureOffsetY
        {
            // Y partner of the turnover-tray picture offset.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 料仓拍照偏移X
        /// </summary>
        [ParameterInit("double", "0", "system", "料仓拍照偏移X")]
        public static double StockTakePictureOffsetX
        {
            // Stock picture offset X, separate from the turnover-tray one.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 料仓拍照偏移Y
        /// </summary>
        [ParameterInit("double", "0", "system", "料仓拍照偏移Y")]
        public static double StockTakePictureOffsetY
        {
            // Y partner of the stock picture offset.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }


        /// <summary>
        /// 镭射头端口
        /// </summary>
        [ParameterInit("string", "COM1", "system", "镭射头端口")]
        public static string LasterCom
        {
            // A port name string with value text "COM1", returned as stored. Opening the port with
            // it is left to callers.
            get
            {
                return SysConfigParam.GetValue<string>();
            }
        }

        /// <summary>
        /// 扫码速度
        /// </summary>
        [ParameterInit("int", "40", "speed", "扫码速度")]
        public static int ScanBarcodeSpeed
        {
            // The only entry in the class whose attribute group is "speed" rather than "system".
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 扫码失败自动跳过
        /// </summary>
        [ParameterInit("bool", "True", "system", "扫码失败自动跳过")]
        public static bool ScanBarcodeFailAutoSkip
        {
            // Capitalized "True" value text, like the entries around it.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 屏蔽检测治具是否锁定
        /// </summary>
        [ParameterInit("bool", "True", "system", "屏蔽检测治具是否锁定")]
        public static bool DisableCheckSocketLock
        {
            // A bool with value text "True".
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 在治具是否显示重试按钮
        /// </summary>
        [ParameterInit("bool", "True", "system", "在治具是否显示重试按钮")]
        public static bool ShowRetrayButtonInSocket
        {
            // Controls a UI button; the name spelling is used as it stands.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 周转头在治具取料失败的重试次数
        /// </summary>
        [ParameterInit("int", "3", "system", "周转头在治具取料失败的重试次数")]
        public static int TurnoverRetakeNumInSocket
        {
            // An int count with value text "3", kept apart from TurnoverRetakeNum above.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 在治具取料失败后是否把产品放回到穴位
        /// </summary>
        [ParameterInit("bool", "True", "system", "在治具取料失败后是否把产品放回到穴位")]
        public static bool TakeFailToSlotInSocket
        {
            // A bool with value text "True".
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 在治具光纤报警后是否主动压一下
        /// </summary>
        [ParameterInit("bool", "True", "system", "在治具光纤报警后是否主动压一下")]
        public static bool FiberWarningToPressInSocket
        {
            // A bool with value text "True".
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 周转盘取料是否启用二段速
        /// </summary>
        [ParameterInit("bool", "True", "system", "周转盘取料是否启用二段速")]
        public static bool TurnoverTrayTakeEnableTwoSpeed
        {
            // Each operation from here on has three settings: an enable flag, an offset height
            // (double, value text "2") and a speed (int, value text "1"). The Dump entries reuse
            // the Take entries' labels and summaries, so only the property name tells them apart.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 周转盘取料第一段速度偏移高度
        /// </summary>
        [ParameterInit("double", "2", "system", "周转盘取料第一段速度偏移高度")]
        public static double TurnoverTrayTakeOneSpeedOffsetHeight
        {
            // Offset height for the turnover-tray take.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 周转盘取料第一段速度
        /// </summary>
        [ParameterInit("int", "1", "system", "周转盘取料第一段速度")]
        public static int TurnoverTrayTakeOneSpeed
        {
            // Speed for the turnover-tray take.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转盘取料是否启用二段速
        /// </summary>
        [ParameterInit("bool", "True", "system", "周转盘取料是否启用二段速")]
        public static bool TurnoverTrayDumpEnableTwoSpeed
        {
            // Dump flag for the turnover tray, separate from the take flag despite the shared
            // label.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 周转盘取料第一段速度偏移高度
        /// </summary>
        [ParameterInit("double", "2", "system", "周转盘取料第一段速度偏移高度")]
        public static double TurnoverTrayDumpOneSpeedOffsetHeight
        {
            // Dump offset height for the turnover tray.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 周转盘取料第一段速度
        /// </summary>
        [ParameterInit("int", "1", "system", "周转盘取料第一段速度")]
        public static int TurnoverTrayDumpOneSpeed
        {
            // Dump speed for the turnover tray.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// Socket盘取料是否启用二段速
        /// </summary>
        [ParameterInit("bool", "True", "system", "Socket盘取料是否启用二段速")]
        public static bool SocketTrayTakeEnableTwoSpeed
        {
            // Socket take flag.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// Socket盘取料第一段速度偏移高度
        /// </summary>
        [ParameterInit("double", "2", "system", "Socket盘取料第一段速度偏移高度")]
        public static double SocketTrayTakeOneSpeedOffsetHeight
        {
            // Socket take offset height.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Socket盘取料第一段速度
        /// </summary>
        [ParameterInit("int", "1", "system", "Socket盘取料第一段速度")]
        public static int SocketTrayTakeOneSpeed
        {
            // Socket take speed.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// Socket盘取料是否启用二段速
        /// </summary>
        [ParameterInit("bool", "True", "system", "Socket盘取料是否启用二段速")]
        public static bool SocketTrayDumpEnableTwoSpeed
        {
            // Socket dump flag, separate from the take flag despite the shared label.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// Socket盘取料第一段速度偏移高度
        /// </summary>
        [ParameterInit("double", "2", "system", "Socket盘取料第一段速度偏移高度")]
        public static double SocketTrayDumpOneSpeedOffsetHeight
        {
            // Socket dump offset height.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Socket盘取料第一段速度
        /// </summary>
        [ParameterInit("int", "1", "system", "Socket盘取料第一段速度")]
        public static int SocketTrayDumpOneSpeed
        {
            // Socket dump speed.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// Socket盘保压是否启用二段速
        /// </summary>
        [ParameterInit("bool", "True", "system", "Socket盘保压是否启用二段速")]
        public static bool SocketTrayPressEnableTwoSpeed
        {
            // Hold-pressure flag at the socket, with its own label, unlike the dump entries.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// Socket盘保压第一段速度偏移高度
        /// </summary>
        [ParameterInit("double", "2", "system", "Socket盘保压第一段速度偏移高度")]
        public static double SocketTrayPressOneSpeedOffsetHeight
        {
            // Hold-pressure offset height.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Socket盘保压第一段速度
        /// </summary>
        [ParameterInit("int", "1", "system", "Socket盘保压第一段速度")]
        public static int SocketTrayPressOneSpeed
        {
            // Hold-pressure speed.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// Socket盘取料之前检测真空
        /// </summary>
        [ParameterInit("bool", "True", "system", "Socket盘取料之前检测真空")]
        public static bool PreTakeSocketTrayProductCheckVac
        {
            // A bool with value text "True", read before a socket take.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 周转盘取料之前检测真空
        /// </summary>
        [ParameterInit("bool", "True", "system", "周转盘取料之前检测真空")]
        public static bool PreTakeTurnoverTrayProductCheckVac
        {
            // Turnover-tray counterpart of the socket vacuum check.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 排料模组安全位Y
        /// </summary>
        [ParameterInit("double", "0", "system", "排料模组安全位Y")]
        public static double DischargeSafePostionY
        {
            // A Y value distinct from DischargeSafePostionY2 above; the two are stored separately.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// 料仓慢速延时时间
        /// </summary>
        [ParameterInit("int", "30", "system", "料仓慢速延时时间")]
        public static int StockFlowSlowSpeedTime
        {
            // An int with value text "30".
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 禁用离子风扇检测
        /// </summary>
        [ParameterInit("bool", "True", "system", "禁用离子风扇检测")]
        public static bool DisableIonFanCheck
        {
            // Three Disable flags follow, each with value text "True" and read separately.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 禁用负压检测
        /// </summary>
        [ParameterInit("bool", "True", "system", "禁用负压检测")]
        public static bool DisableNPressCheck
        {
            // Separate from the positive-pressure flag below.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 禁用正压检测
        /// </summary>
        [ParameterInit("bool", "True", "system", "禁用正压检测")]
        public static bool DisablePPressCheck
        {
            // Read separately from the negative-pressure flag.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 禁用料仓料盘敲击
        /// </summary>
        [ParameterInit("bool", "True", "system", "禁用料仓料盘敲击")]
        public static bool DisableStockTrayKnock
        {
            // The knock settings follow, with separate disable flags, frequencies and counts for
            // the stock tray and the turnover tray.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 禁用周转盘敲击
        /// </summary>
        [ParameterInit("bool", "True", "system", "禁用周转盘敲击")]
        public static bool DisableTurnoverTrayKnock
        {
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 料仓料盘敲击频率
        /// </summary>
        [ParameterInit("int", "6", "system", "料仓料盘敲击频率")]
        public static int StockTrayKnockFrequency
        {
            // An int frequency with value text "6".
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 料仓料盘敲击次数
        /// </summary>
        [ParameterInit("int", "6", "system", "料仓料盘敲击次数")]
        public static int StockTrayKnockNum
        {
            // An int count with value text "6", separate from the frequency.
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转盘敲击频率
        /// </summary>
        [ParameterInit("int", "6", "system", "周转盘敲击频率")]
        public static int TurnoverTrayKnockFrequency
        {
            // Turnover-tray frequency, with value text "6".
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 周转盘敲击次数
        /// </summary>
        [ParameterInit("int", "6", "system", "周转盘敲击次数")]
        public static int TurnoverTrayKnockNum
        {
            // Turnover-tray count, with value text "6".
            get
            {
                return SysConfigParam.GetValue<int>();
            }
        }

        /// <summary>
        /// 治具有无产品检测
        /// </summary>
        [ParameterInit("bool", "True", "system", "治具有无产品检测")]
        public static bool SocketHasProductCheck
        {
            // A bool with value text "True".
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 启用工作环境检测
        /// </summary>
        [ParameterInit("bool", "True", "system", "启用工作环境检测")]
        public static bool EnableWorkEnviromentCheck
        {
            // This stored flag and the in-memory NeedCheckEnvironment flag further down are
            // separate values; nothing here links them.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }
        /// <summary>
        /// Socket取料失败报警安全位X
        /// </summary>
        [ParameterInit("double", "0", "system", "Socket取料失败报警安全位X")]
        public static double SocketTakeFailAlarmX
        {
            // Alarm position as X and Y for a failed socket take.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }

        /// <summary>
        /// Socket取料失败报警安全位Y
        /// </summary>
        [ParameterInit("double", "0", "system", "Socket取料失败报警安全位Y")]
        public static double SocketTakeFailAlarmY
        {
            // Y partner of SocketTakeFailAlarmX.
            get
            {
                return SysConfigParam.GetValue<double>();
            }
        }



        /// <summary>
        /// Input盘上料完成敲击
        /// </summary>
        [ParameterInit("bool", "False", "system", "Input盘上料完成敲击")]
        public static bool EnableInputLoadFinishedKnock
        {
            // Event-specific knock flags follow, all with value text "False" and each read on its
            // own.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }



        /// <summary>
        /// 料盘回收前敲击
        /// </summary>
        [ParameterInit("bool", "False", "system", "料盘回收前敲击")]
        public static bool EnableTrayPreUnloadKnock
        {
            // Knock before a tray is unloaded.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }
        /// <summary>
        /// 料放到料仓后敲击
        /// </summary>
        [ParameterInit("bool", "False", "system", "料放到料仓后敲击")]
        public static bool EnablePutToStockKnock
        {
            // Knock after product is placed into the stock.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 排料吸嘴料放到周转盘后敲击
        /// </summary>
        [ParameterInit("bool", "False", "system", "排料吸嘴料放到周转盘后敲击")]
        public static bool EnableDischargeNozzlePutToTurnoverTrayKnock
        {
            // Knock after the discharge nozzle places into the turnover tray.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 周转吸嘴料放到周转盘后敲击
        /// </summary>
        [ParameterInit("bool", "False", "system", "周转吸嘴料放到周转盘后敲击")]
        public static bool EnableTurnoverNozzlePutToTurnoverTrayKnock
        {
            // The turnover-nozzle counterpart of the entry above.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }


        /// <summary>
        /// 排料吸嘴取料失败敲击
        /// </summary>
        [ParameterInit("bool", "False", "system", "排料吸嘴取料失败敲击")]
        public static bool EnableDischargeNozzleTakeFailKnock
        {
            // Knock after a failed take by the discharge nozzle.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 周转吸嘴取料失败敲击
        /// </summary>
        [ParameterInit("bool", "False", "system", "周转吸嘴取料失败敲击")]
        public static bool EnableTurnoverNozzleTakeFailKnock
        {
            // Turnover-nozzle counterpart of the failed-take knock.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// Indextime统计
        /// </summary>
        [ParameterInit("bool", "False", "system", "Indextime统计")]
        public static bool EnableIndexTimeStatistics
        {
            // The last stored setting, with value text "False". The members after it are in-memory
            // auto-properties that nothing here saves: CleanOut, the two nozzle product flags,
            // NeedCheckEnvironment and DeviceIsAuto.
            get
            {
                return SysConfigParam.GetValue<bool>();
            }
        }

        /// <summary>
        /// 空闲时排料吸嘴上是否有产品
        /// </summary>
        public static bool CleanOut { get; set; } = false;

        /// <summary>
        /// 排料吸嘴上是否有产品
        /// </summary>
        public static bool DischargeNozzleHasProduct { get; set; } = false;

        /// <summary>
        /// 周转吸嘴上是否有产品
        /// </summary>
        public static bool TurnoverNozzleHasProduct { get; set; } = false;


        /// <summary>
        /// 是否需要检测环境
        /// </summary>
        public static bool NeedCheckEnvironment { get; set; } = true;


        /// <summary>
        /// 当前设备是否是自动模式
        /// </summary>
        public static bool DeviceIsAuto { get; set; } = true;


    }
}
