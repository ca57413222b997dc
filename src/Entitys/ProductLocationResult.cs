/*
 * Holds the per-slot outcome of a sixteen-product camera pass and turns the camera's text reply
 * into it. OneGrabSixteenManager creates sixteen ProductLocationResult objects once and overwrites
 * them in place on each ParseResult call. The slot numbers it assigns start at the slot the pass
 * began at, and readers then look entries up by slot or by position. ProductLocationResult.Parse
 * reads one comma-separated entry on its own and leaves Index and SlotIndex untouched.
 */
using Seldanor.Controls;
using Seldanor.MotionPlat.Flow.SubFlow;
using System;
using System.Globalization;
using System.Linq;

namespace Seldanor.MotionPlat.Entitys
{
    public class ProductLocationResult
    {
        public int Index
        {
            get;
            set;
        }

        public int SlotIndex
        {
            get;
            set;
        }

        public EOneGrabSixteenResult Result
        {
            get;
            set;
        }

        public string SN
        {
            get;
            set;
        }

        /// <summary>
        /// Overwrites the entry as Ok straight from the arguments, with no text to parse; Index and
        /// SlotIndex keep their values.
        /// </summary>
        public void Change(string sn, double offsetx, double offsety)
        {
            Result = EOneGrabSixteenResult.Ok;
            SN = sn;
            OffsetX = offsetx;
            OffsetY = offsety;
        }

        //1#,0,A-SN#,50,65
        public ProductLocationResult Parse(string msg)
        {
            // SN and offsets are cleared first, so a code other than the two handled below leaves
            // them empty and zero. msg is split on commas and the code is read from the second
            // field: for ",2,X,1.5,-0.5" the code text is "2", which Enum.Parse accepts as a
            // member name or number. msg needs at least two fields, and five when the code is Ok
            // or LocationOkScanBarcodeFail.
            this.SN = string.Empty;
            this.OffsetX = 0;
            this.OffsetY = 0;
            string[] items = msg.Split(',');

            this.Result = (EOneGrabSixteenResult)Enum.Parse(typeof(EOneGrabSixteenResult), items[1]);
            if (this.Result == EOneGrabSixteenResult.Ok)
            {
                SN = items[2];
                OffsetX = Convert.ToDouble(items[3], CultureInfo.InvariantCulture);
                OffsetY = Convert.ToDouble(items[4], CultureInfo.InvariantCulture);
            }
            else if (this.Result == EOneGrabSixteenResult.LocationOkScanBarcodeFail)
            {
                OffsetX = Convert.ToDouble(items[3], CultureInfo.InvariantCulture);
                OffsetY = Convert.ToDouble(items[4], CultureInfo.InvariantCulture);
            }

            return this;
        }

        /// <summary>
        /// Offsets reported by the camera for this slot; StockTakeFlow adds them to the nozzle's X
        /// and Y2 target before picking.
        /// </summary>
        public double OffsetX { get; set; } = 0;

        public double OffsetY { get; set; } = 0;
    }

    //1#,0,A-SN230514003-004413,50,65#,0,A-SN230514003-004414,30,50
    //#,4,,0,0#,4,,0,0
    public class OneGrabSixteenManager
    {
        /// <summary>
        /// Sixteen entries made once in the constructor and reused by every pass; GetResults
        /// returns this same array, so a caller holding it sees the next pass's values.
        /// </summary>
        ProductLocationResult[] _Items;
        private static OneGrabSixteenManager instance = null;

        public static OneGrabSixteenManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new OneGrabSixteenManager();
                return instance;
            }
        }

        private OneGrabSixteenManager()
        {
            _Items = new ProductLocationResult[16];
            for (int i = 0; i < 16; i++)
            {
                // Index is 0 to 15 here, while ParseResult rewrites it as 1 to 16 for each entry
                // it fills, so GetResultByIndex matches different numbers before and after the
                // first parse.
                _Items[i] = new ProductLocationResult() { Index = i };
            }
        }

        public ProductLocationResult GetResultBySlotIndex(int slotIndex)
        {
            // Linq First throws InvalidOperationException when no entry has this slot index;
            // before any parse every SlotIndex is 0.
            return _Items.Where(i => i.SlotIndex == slotIndex).First();
        }

        public ProductLocationResult GetResultByIndex(int index)
        {
            return _Items.Where(i => i.Index == index).First();
        }

        public ProductLocationResult[] GetResults()
        {
            return _Items;
        }

        public bool ParseResult(string visionResult, int startSlotIndex)
        {
            int i = 0;
            // The reply is split on '#' and walked from the end, so the last camera entry fills
            // _Items[0]. For "1#,0,A,50,65#,0,B,30,50" the pieces are "1", ",0,A,50,65" and
            // ",0,B,30,50": B goes to _Items[0] with startSlotIndex, A to _Items[1] with
            // startSlotIndex + 1, and "1" is skipped.
            string[] resultItems = visionResult.TrimEnd(',', '#').Split('#');
            foreach (var item in resultItems.Reverse())
            {
                // Each item after the header begins with a comma left over from the split on '#',
                // so its result code is the second field; trailing commas are removed.
                string[] items = item.TrimEnd(',').Split(',');
                // The header field (or the empty one before a leading '#') has no result code and
                // takes no entry; items past the sixteenth have no entry either.
                if (items.Length < 2)
                {
                    continue;
                }
                if (i >= _Items.Length)
                {
                    break;
                }
                _Items[i].Result = (EOneGrabSixteenResult)Enum.Parse(typeof(EOneGrabSixteenResult), items[1]);
                // Each filled entry is fully reset before its fields are read; entries this pass
                // does not reach keep their previous values.
                _Items[i].Index = i + 1;
                _Items[i].SlotIndex = startSlotIndex + i;
                _Items[i].SN = "";
                _Items[i].OffsetX = 0;
                _Items[i].OffsetY = 0;
                if (_Items[i].Result == EOneGrabSixteenResult.Ok)
                {
                    _Items[i].SN = items[2];
                }

                if (_Items[i].Result == EOneGrabSixteenResult.Ok
                    || _Items[i].Result == EOneGrabSixteenResult.LocationOkScanBarcodeFail
                    )
                {
                    // The camera sends a decimal point whatever the regional setting.
                    _Items[i].OffsetX = double.Parse(items[3], CultureInfo.InvariantCulture);
                    _Items[i].OffsetY = double.Parse(items[4], CultureInfo.InvariantCulture);
                }
                i++;
            }

            // Returns true on every path that completes; a bad code or number makes Enum.Parse or
            // double.Parse throw instead.
            return true;
        }

    }

    public class OneGrabFourResult : Vision.VisionResult
    {
        public int Index { get; set; }


        public int SlotIndex { get; set; } = 1;

        public double LoadX { get; set; } = 0;

        public double LoadY { get; set; } = 0;

        public bool IsTakeOver { get; set; } = true;
    }
}
