/*
 * Entity Framework 6 mapping of the archive's vehicles and their customers. The connection string
 * is named WandEfEntities, and schema initialization is turned off. Each vehicle reaches its
 * customer through the CliCod foreign key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace WandModel
{
    public class WandEfEntities : DbContext
    {
        static WandEfEntities() { Database.SetInitializer<WandEfEntities>(null); }

        public WandEfEntities() : base("name=WandEfEntities") { }

        public DbSet<Veicolo> Veicoli { get; set; }
    }

    [Table("veicoli")]
    public class Veicolo
    {
        [Key, Column("vei_cod")] public string VeiCod { get; set; }
        [Column("vei_targa")] public string Targa { get; set; }
        [Column("vei_telaio")] public string Telaio { get; set; }
        [Column("cli_cod")] public string CliCod { get; set; }
        /// <summary>
        /// Virtual, so EF can load the customer lazily when it is first read.
        /// </summary>
        [ForeignKey("CliCod")] public virtual Cliente Cliente { get; set; }
    }

    [Table("clienti")]
    public class Cliente
    {
        [Key, Column("cli_cod")] public string CliCod { get; set; }
        [Column("cli_descr")] public string Descrizione { get; set; }
    }
}
