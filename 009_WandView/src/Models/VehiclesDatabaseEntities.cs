/*
 * Entity Framework 6 mappings of the vehicle database's lookup tables: vehicle types, brands with
 * their models, vehicle genres and fuel types. Attributes bind each one to existing table and
 * column names. The null initializer stops EF from creating or checking the schema, so these
 * mappings must match the live database.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace VehiclesDatabaseModel
{
    public class VehiclesDatabaseEntities : DbContext
    {
        static VehiclesDatabaseEntities() { Database.SetInitializer<VehiclesDatabaseEntities>(null); }

        public VehiclesDatabaseEntities() : this("VehiclesDatabaseEntities") { }

        /// <summary>
        /// The connection string is looked up by name in the application configuration; the
        /// parameterless constructor uses VehiclesDatabaseEntities.
        /// </summary>
        public VehiclesDatabaseEntities(string connectionName) : base("name=" + connectionName) { }

        public DbSet<TipoVeicolo> TipiVeicoli { get; set; }
        public DbSet<Marca> marche { get; set; }
        public DbSet<GenereVeicolo> GeneriVeicoli { get; set; }
        public DbSet<TipoAlimentazione> TipiAlimentazione { get; set; }
    }

    [Table("tipi_veicoli")]
    public class TipoVeicolo
    {
        [Key, Column("tipvei_cod")] public int Cod { get; set; }
        [Column("tipvei_descr")] public string Descrizione { get; set; }
    }

    [Table("marche")]
    public class Marca
    {
        [Key, Column("mar_cod")] public int MarCod { get; set; }
        [Column("mar_descr")] public string Descrizione { get; set; }
        /// <summary>
        /// Virtual so EF can load a brand's models lazily on first access.
        /// </summary>
        public virtual ICollection<Modello> Modelli { get; set; }
    }

    [Table("modelli")]
    public class Modello
    {
        [Key, Column("mod_cod")] public int ModCod { get; set; }
        [Column("mar_cod")] public int MarCod { get; set; }
    }

    [Table("generi_veicoli")]
    public class GenereVeicolo
    {
        [Key, Column("genvei_cod")] public int Cod { get; set; }
        [Column("genvei_descr")] public string Descrizione { get; set; }
        [Column("tipvei_cod")] public int TipveiCod { get; set; }
    }

    [Table("tipi_alimentazione")]
    public class TipoAlimentazione
    {
        [Key, Column("tipalim_id")] public int Id { get; set; }
        [Column("tipalim_nome")] public string Nome { get; set; }
    }
}
