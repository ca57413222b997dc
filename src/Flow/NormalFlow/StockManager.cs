/*
 * Holds one static instance of each stock flow and routes calls to it by index 1, 2 or 3, so every
 * caller shares the same layer counts, step state and lamp flags. Indexes outside 1 to 3 fall
 * through each switch: the void methods do nothing, GetCurrentLayer gives 0, HasTray gives false
 * and GetStatus gives UnReady. Calls run on the caller's thread and block for as long as the
 * sequence underneath; no locking is done here.
 */
using Seldanor.MotionPlat.Commom;
namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    public class StockManager
    {
        /// <summary>
        /// Created when the class is first used; their constructors set StockIndex to 1, 2 and 3.
        /// </summary>
        private static Stock1Flow stock1=new Stock1Flow();
        private static Stock2Flow stock2=new Stock2Flow();
        private static Stock3Flow stock3=new Stock3Flow();
        public static void OutStock(int stockIndex)
        {
            switch(stockIndex)
            {
                case 1:
                    stock1.OutStock();
                    break;
                case 2:
                    stock2.OutStock();
                    break;
                case 3:
                    stock3.OutStock();
                    break;
            }
        }
        public static void InStock(int stockIndex)
        {
            switch (stockIndex)
            {
                case 1:
                    // Always passes true, so a manual push-in leaves the stack at layer 19
                    // afterwards when the raise succeeds.
                    stock1.InStock(true);
                    break;
                case 2:
                    stock2.InStock(true);
                    break;
                case 3:
                    stock3.InStock(true);
                    break;
            }
        }
        public static void Up(int stockIndex)
        {
            switch (stockIndex)
            {
                case 1:
                    stock1.Up();
                    break;
                case 2:
                    stock2.Up();
                    break;
                case 3:
                    stock3.Up();
                    break;
            }
        }
        public static void Down(int stockIndex)
        {
            switch (stockIndex)
            {
                case 1:
                    stock1.Down();
                    break;
                case 2:
                    stock2.Down();
                    break;
                case 3:
                    stock3.Down();
                    break;
            }
        }
        /// <summary>
        /// OpenTray runs LooseTray, which opens the clamp; CloseTray runs HoldTray, which closes
        /// it. Both wait on the clamp sensor.
        /// </summary>
        public static void OpenTray(int stockIndex)
        {
            switch (stockIndex)
            {
                case 1:
                    stock1.LooseTray();
                    break;
                case 2:
                    stock2.LooseTray();
                    break;
                case 3:
                    stock3.LooseTray();
                    break;
            }
        }
        public static void CloseTray(int stockIndex)
        {
            switch (stockIndex)
            {
                case 1:
                    stock1.HoldTray();
                    break;
                case 2:
                    stock2.HoldTray();
                    break;
                case 3:
                    stock3.HoldTray();
                    break;
            }
        }
        public static int GetCurrentLayer(int stockIndex)
        {
            // Stays 0 for an unknown index, below the 1 to 20 range that a stock reports.
            int layer = 0;
            switch (stockIndex)
            {
                case 1:
                    layer= stock1.GetCurrentLayer();
                    break;
                case 2:
                    layer = stock2.GetCurrentLayer();
                    break;
                case 3:
                    layer = stock3.GetCurrentLayer();
                    break;
            }
            return layer;
        }
        public static bool HasTray(int stockIndex)
        {
            bool flag = false;
            switch (stockIndex)
            {
                case 1:
                    flag=stock1.HasTray();
                    break;
                case 2:
                    flag=stock2.HasTray();
                    break;
                case 3:
                    flag=stock3.HasTray();
                    break;
            }
            return flag;
        }
        public static void FlashLight(int stockIndex)
        {
            switch(stockIndex)
            {
                case 1:
                    stock1.FlashLight();
                    break;
                case 2:
                    stock2.FlashLight();
                    break;
                case 3:
                    stock3.FlashLight();
                    break;
            }
        }
        public static void CloseFlashLight(int stockIndex)
        {
            switch (stockIndex)
            {
                case 1:
                    stock1.CloseFlashLight();
                    break;
                case 2:
                    stock2.CloseFlashLight();
                    break;
                case 3:
                    stock3.CloseFlashLight();
                    break;
            }
        }
        /// <summary>
        /// Blocks until the chosen stock reaches Ready, following that stock's own start rule.
        /// </summary>
        public static void PrepareTray(int stockIndex)
        {
            switch (stockIndex)
            {
                case 1:
                    stock1.PrepareTray();
                    break;
                case 2:
                    stock2.PrepareTray();
                    break;
                case 3:
                    stock3.PrepareTray();
                    break;
            }
        }
        public static EStockStatus GetStatus(int stockIndex)
        {
            EStockStatus eStockStatus = EStockStatus.UnReady;
            switch (stockIndex)
            {
                case 1:
                    eStockStatus = stock1.Status;
                    break;
                case 2:
                    eStockStatus = stock2.Status;
                    break;
                case 3:
                    eStockStatus = stock3.Status;
                    break;
            }
            return eStockStatus;
        }
        /// <summary>
        /// True only when all three stocks are Ready; DischargeFinish and Reset put a stock back to
        /// UnReady.
        /// </summary>
        public static bool AllReady()
        {
            return stock1.Status == EStockStatus.Ready && stock2.Status == EStockStatus.Ready&&stock3.Status==EStockStatus.Ready;
        }
        /// <summary>
        /// Blocks through the operator's drawer exchange and sets the stock back to Ready.
        /// </summary>
        public static void DischargeFinish(int stockIndex)
        {
            switch (stockIndex)
            {
                case 1:
                    stock1.DischargeFinish();
                    break;
                case 2:
                    stock2.DischargeFinish();
                    break;
                case 3:
                    stock3.DischargeFinish();
                    break;
            }
        }
        public static void Reset(int stockIndex)
        {
            switch(stockIndex)
            {
                case 1:
                    stock1.Reset();
                    break;
                case 2:
                    stock2.Reset();
                    break;
                case 3:
                    stock3.Reset();
                    break;
            }
        }
    }
}
