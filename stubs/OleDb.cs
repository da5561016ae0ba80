// Remplaçant du fournisseur Jet OLE DB (Microsoft.Jet.OLEDB.4.0), absent de Mono : les types de
// System.Data.OleDb que PrineNo appelle, et seulement leurs membres appelés. Ils passent la main à
// SQLite par Mono.Data.Sqlite : le fichier « Data Source » est une base SQLite, créée au premier
// Open() depuis le script de même nom en .sql posé à côté.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal readonly SqliteConnection sqlite;
        private readonly string fichier;

        public OleDbConnection(string chaine)
        {
            DbConnectionStringBuilder lecteur = new DbConnectionStringBuilder { ConnectionString = chaine };
            fichier = lecteur["Data Source"].ToString();
            sqlite = new SqliteConnection("Data Source=" + fichier + ";Version=3");
        }

        public void Open()
        {
            bool nouvelle = !File.Exists(fichier);
            sqlite.Open();
            if (nouvelle)
            {
                string script = File.ReadAllText(Path.ChangeExtension(fichier, ".sql"));
                OleDbException.Traduire(() => new SqliteCommand(script, sqlite).ExecuteNonQuery());
            }
        }

        public void Close()
        {
            sqlite.Close();
        }

        /// <summary>
        /// Seul le schéma des tables est servi : TABLE_NAME en colonne 2, TABLE_TYPE (restriction 3)
        /// "TABLE" pour les tables de l'utilisateur, "VIEW" pour les vues.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            string type = restrictions?[3]?.ToString() ?? "TABLE";
            SqliteCommand cmd = new SqliteCommand("SELECT NULL AS TABLE_CATALOG, NULL AS TABLE_SCHEMA, name AS TABLE_NAME, upper(type) AS TABLE_TYPE"
                + " FROM sqlite_master WHERE upper(type) = ? AND name NOT LIKE 'sqlite_%' ORDER BY name", sqlite);
            cmd.Parameters.Add(new SqliteParameter { Value = type });
            DataTable table = new DataTable("Tables");
            OleDbException.Traduire(() => new SqliteDataAdapter(cmd).Fill(table));
            return table;
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("4f1d2b5e-7a3c-4e8b-9d21-6c0a5b3e8f17");
    }

    public sealed class OleDbCommand
    {
        internal readonly SqliteCommand sqlite;

        public OleDbCommand(string requete, OleDbConnection connexion)
        {
            sqlite = new SqliteCommand(requete, connexion.sqlite);
            Parameters = new OleDbParameterCollection(sqlite);
        }

        public OleDbParameterCollection Parameters { get; }

        public int ExecuteNonQuery()
        {
            return OleDbException.Traduire(() => sqlite.ExecuteNonQuery());
        }
    }

    /// <summary>
    /// Comme sous OLE DB, les paramètres se lient aux « ? » dans l'ordre d'ajout ; leur nom est ignoré.
    /// </summary>
    public sealed class OleDbParameterCollection
    {
        private readonly SqliteCommand commande;

        internal OleDbParameterCollection(SqliteCommand commande)
        {
            this.commande = commande;
        }

        public void AddWithValue(string nom, object valeur)
        {
            commande.Parameters.Add(new SqliteParameter { Value = valeur });
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand commande;

        public OleDbDataAdapter(OleDbCommand commande)
        {
            this.commande = commande;
        }

        public int Fill(DataSet ds, string table)
        {
            return OleDbException.Traduire(() => new SqliteDataAdapter(commande.sqlite).Fill(ds, table));
        }
    }

    /// <summary>
    /// Les erreurs du moteur SQLite remontent sous ce type, comme celles de Jet.
    /// </summary>
    public sealed class OleDbException : Exception
    {
        private OleDbException(SqliteException erreur) : base(erreur.Message, erreur)
        {
        }

        internal static T Traduire<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException erreur)
            {
                throw new OleDbException(erreur);
            }
        }
    }
}
