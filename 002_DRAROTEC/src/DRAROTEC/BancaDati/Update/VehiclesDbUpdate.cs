using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DRAROTEC.BancaDati.Update
{
    /// <summary>
    /// One entry returned by GetUpdates. Only the DataMember fields are serialized.
    /// </summary>
    [DataContract]
    public class VehiclesDbUpdate
    {
        /// <summary>
        /// Type stores one of these values as an int. 0 is Marca, which is also the constructor's
        /// default.
        /// </summary>
        public enum UpdateTypes { Marca, Modello, Data, Comuni, DatabaseQuattroruote, PrezziCodiciCostruttoriIncrementaleInternet, PrezziCodiciCostruttoriCompletoInternet }

        [DataMember]
        public int Number;
        [DataMember]
        public string Name;
        [DataMember]
        public string Description;
        [DataMember]
        public int Size;						// The size of the incremental data file
        [DataMember]
        public int SizeFull;					// The size of the full data file (used to calculate percentages)
        [DataMember]
        public DateTime Date;					// The date of the DB to be applied
        [DataMember]
        public int Type;						// Type of the update (Brand, Model, Data, ...)

        /// <summary>
        /// Strings default to empty rather than null, and Date to DateTime.MinValue.
        /// </summary>
        public VehiclesDbUpdate()
        {
            Number = 0;
            Name = "";
            Description = "";
            Size = 0;
            SizeFull = 0;
            Date = new DateTime();
            Type = 0;
        }
    }
}
