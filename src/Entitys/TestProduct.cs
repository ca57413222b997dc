/*
 * Records one product's passes through test fixtures and can serialize itself to JSON. Each
 * AddResult call increments TestNum, creates either list if it is null, appends the fixture index
 * and the result to their lists, and overwrites Result with the latest value.
 */
using Newtonsoft.Json;
using Seldanor.Framework;
using System.Collections.Generic;

namespace Seldanor.MotionPlat.Entitys
{
    /// <summary>
    /// 测试工位需要的产品信息
    /// </summary>
    public class TestProduct
    {
        /// <summary>
        /// 产品sn
        /// </summary>
        public string SN { get; set; }

        /// <summary>
        /// 收集到测试工位的次数
        /// </summary>
        public int TestNum { get; set; }

        /// <summary>
        /// 产品已经测试的工位
        /// </summary>
        public List<int> TestedFixtures { get; set; }

        public List<string> TestResults { get; set; }

        public string Result { get; set; }

        public string From { get; set; }

        public int FromSlotIndex { get; set; }

        /// <summary>
        /// 添加工位测试记录
        /// </summary>
        /// <param name="fixtureIndex"></param>
        /// <param name="result"></param>
        public void AddResult(int fixtureIndex, string result)
        {
            TestNum++;
            if (TestedFixtures == null)
                TestedFixtures = new List<int>();
            if (TestResults == null)
                TestResults = new List<string>();
            Result = result;
            TestResults.Add(result);
            TestedFixtures.Add(fixtureIndex);
        }

        public override string ToString()
        {
            // Besides returning the JSON, this writes it to the info log, so every string
            // conversion of a TestProduct, including interpolation, produces a log line.
            string result = JsonConvert.SerializeObject(this);
            LogHelper.Info(result);
            return result;
        }
    }
}
