// Stand-in for the maker's Seldanor.Motion IO cards (not to be had): the inputs and outputs are
// configured from the database (table iopoint, one row a point, on the cards of table io).
// Outputs keep the level written; an input keeps the level it started with (column initvalue) or
// that a test or the IO screen sets, except a cylinder's position inputs (...原位, ...动位), which
// follow the output that drives the cylinder, and the tray carrier's vacuum sensor (料盘真空), which
// reads a tray while 料盘真空开 is on if it was switched on with the carrier down (料盘搬运气缸动位).
using System;
using System.Collections.Generic;
using System.Data;
using Seldanor.DataAccess;

namespace Seldanor.Motion
{
    public class IoPoint
    {
        public string Name { get; set; }
        public bool IsInput { get; set; }
        public short Value { get; set; }
    }

    public interface IIOCard
    {
        List<IoPoint> Inputs { get; }
        List<IoPoint> Outputs { get; }
    }

    public class IoCard : IIOCard
    {
        public List<IoPoint> Inputs { get; } = new List<IoPoint>();
        public List<IoPoint> Outputs { get; } = new List<IoPoint>();
    }

    public class IoManager
    {
        public static IoManager Instance { get; } = new IoManager();

        // The suffixes of a double-solenoid cylinder's two outputs: the one that moves it and the
        // one that takes it back to its home position.
        private static readonly string[] moveSuffixes = { "电磁阀动位", "下", "夹" };
        private static readonly string[] homeSuffixes = { "电磁阀原位", "上", "开" };

        private Dictionary<string, IoCard> cards;
        private Dictionary<string, IoPoint> points;

        public void Init()
        {
            var newCards = new Dictionary<string, IoCard>();
            var newPoints = new Dictionary<string, IoPoint>();
            foreach (DataRow row in new SqliteHelper(false).GetDataTable("select * from iopoint order by cardid, bitindex").Rows)
            {
                string key = CardKey(ushort.Parse(row["cardid"].ToString()), row["vender"].ToString().ToLower());
                if (!newCards.TryGetValue(key, out IoCard card)) newCards[key] = card = new IoCard();
                var point = new IoPoint
                {
                    Name = row["name"].ToString(),
                    IsInput = row["type"].ToString() == "IN",
                    Value = short.Parse(row["initvalue"].ToString()),
                };
                (point.IsInput ? card.Inputs : card.Outputs).Add(point);
                newPoints[(point.IsInput ? "in:" : "out:") + point.Name] = point;
            }
            cards = newCards;
            points = newPoints;
        }

        private static string CardKey(ushort cardId, string vender) => vender + cardId;

        private IoPoint Find(string name, bool input)
        {
            if (points == null) Init();
            points.TryGetValue((input ? "in:" : "out:") + name, out IoPoint point);
            return point;
        }

        public IIOCard GetCard(ushort cardId, string vender)
        {
            if (cards == null) Init();
            cards.TryGetValue(CardKey(cardId, vender), out IoCard card);
            return card;
        }

        /// <summary>An unknown input reads 0.</summary>
        public short ReadIn(string name) => Find(name, true)?.Value ?? 0;

        public short ReadOut(string name) => Find(name, false)?.Value ?? 0;

        /// <summary>Sets an input's level, as the sensor would.</summary>
        public void SetIn(string name, short value)
        {
            var point = Find(name, true);
            if (point != null) point.Value = value;
        }

        public void WriteOut(string name, short value)
        {
            var point = Find(name, false);
            if (point == null) return;
            point.Value = value;
            FollowCylinder(name, value);
            if (name == "料盘真空开") SetIn("料盘真空", (short)(value == 1 && ReadIn("料盘搬运气缸动位") == 1 ? 1 : 0));
        }

        private void FollowCylinder(string output, short value)
        {
            for (int i = 0; i < moveSuffixes.Length; i++)
            {
                foreach (var (suffix, moved) in new[] { (moveSuffixes[i], true), (homeSuffixes[i], false) })
                {
                    if (!output.EndsWith(suffix)) continue;
                    string cylinder = output.Substring(0, output.Length - suffix.Length);
                    if (Find(cylinder + "动位", true) == null) continue;
                    if (value == 1) SetPosition(cylinder, moved);
                    return;
                }
            }
            string single = output.EndsWith("电磁阀") ? output.Substring(0, output.Length - 3) : output;
            SetPosition(single, value == 1);
        }

        private void SetPosition(string cylinder, bool moved)
        {
            SetIn(cylinder + "动位", (short)(moved ? 1 : 0));
            SetIn(cylinder + "原位", (short)(moved ? 0 : 1));
        }
    }
}
