/*
 * Holds one alarm's ID, title and CN, EN and KO texts. Transform returns a new entity with the
 * same ID, whose CN and EN are string.Format results using args; its title and KO are left unset.
 */
namespace Seldanor.MotionPlat.Entitys
{
    public class AlarmEntity
    {
        public int AlarmID { get; set; }
        public string Titile { get; set; }
        public string CN { get; set; }
        public string EN { get; set; }
        public string KO { get; set; }

        public AlarmEntity Transform(params object[] args)
        {
            AlarmEntity alarm = new AlarmEntity();
            alarm.AlarmID = AlarmID;
            alarm.CN = string.Format(CN, args);
            alarm.EN = string.Format(EN, args);
            return alarm;
        }
    }
}
