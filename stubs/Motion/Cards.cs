// Stand-in for the maker's Seldanor.Motion card managers (not to be had): each card and its axes
// are configured from the database (tables motioncard and axisconfig); the cards are devices this
// machine lacks, so Init only enables the card's configuration.
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Seldanor.DataAccess;
using Seldanor.Motion.Base;

namespace Seldanor.Motion.Base
{
    public class CardConfig
    {
        public List<AxisConfig> AxisConfigs { get; } = new List<AxisConfig>();
    }

    public class ICard
    {
        public CardConfig Config { get; } = new CardConfig();

        public IAxis GetAxis(string name)
        {
            return Config.AxisConfigs.Find(c => c.AxisName == name)?.Axis;
        }
    }

    public interface ICardManager
    {
        /// <summary>0 when every card loaded, else the number of cards that failed.</summary>
        int Init();
    }

    public abstract class CardManagerBase : ICardManager
    {
        private readonly string vender;
        private readonly Dictionary<int, ICard> cards = new Dictionary<int, ICard>();

        protected CardManagerBase(string vender)
        {
            this.vender = vender;
        }

        public int Init()
        {
            lock (cards)
            {
                cards.Clear();
                return 0;
            }
        }

        /// <summary>
        /// The card with this id, configured from the database on first use.
        /// </summary>
        public ICard GetCard(int cardId)
        {
            lock (cards)
            {
                if (!cards.TryGetValue(cardId, out ICard card))
                {
                    card = new ICard();
                    var rows = new SqliteHelper(false).GetDataTable(
                        "select * from axisconfig where vender=@vender and cardid=@cardid order by axisindex",
                        new SQLiteParameter("@vender", vender), new SQLiteParameter("@cardid", cardId));
                    foreach (DataRow row in rows.Rows)
                    {
                        var config = new AxisConfig
                        {
                            AxisName = row["axisname"].ToString(),
                            CardId = (short)cardId,
                            AxisIndex = short.Parse(row["axisindex"].ToString()),
                            EnableEncoder = int.Parse(row["enableencoder"].ToString()),
                            Tolerance = double.Parse(row["tolerance"].ToString(), System.Globalization.CultureInfo.InvariantCulture),
                        };
                        new Axis(config);
                        card.Config.AxisConfigs.Add(config);
                    }
                    cards[cardId] = card;
                }
                return card;
            }
        }
    }
}

namespace Seldanor.Motion.GugaoPulse
{
    public class GugaoPulseCardManager : CardManagerBase
    {
        public static GugaoPulseCardManager Instance { get; } = new GugaoPulseCardManager();
        private GugaoPulseCardManager() : base("gugao") { }
    }
}

namespace Seldanor.Motion.GugaoEcat
{
    public class GugaoCardManager : CardManagerBase
    {
        public static GugaoCardManager Instance { get; } = new GugaoCardManager();
        private GugaoCardManager() : base("gugaoecat") { }
    }

    public class ZtmCardManager : CardManagerBase
    {
        public static ZtmCardManager Instance { get; } = new ZtmCardManager();
        private ZtmCardManager() : base("ztm") { }
    }
}
