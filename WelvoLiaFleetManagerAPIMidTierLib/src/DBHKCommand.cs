/*
 * Row type with an Id key, a timestamp, a command text and a result text, mapped by
 * DBClassParent's reflection.
 */
using System;



namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class DBHKCommand : DBClassParent
    {
        public int Id { get; internal set; }
        public DateTime TimeStamp { get; internal set; }
        public string Command { get; set; }
        public string Result { get; set; }

        #region configuration overrides

        protected override string[] GetPrimaryKeyColumNames()
        {
            return new string[] { "Id" };
        }

        #endregion
    }
}
