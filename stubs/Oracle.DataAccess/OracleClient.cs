// スタブ: ODP.NET (Oracle.DataAccess) の代わり。Oracle サーバーのないこの環境では、
// データソースに指定した SQLite ファイルを Mono.Data.Sqlite でサーバーの代わりに使う。
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Oracle.DataAccess.Client
{
    /// <summary>
    /// Oracle の接続文字列ビルダー (User Id、Password、Data Source のみ)
    /// </summary>
    public sealed class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string UserID { get { return Get("User Id"); } set { Set("User Id", value); } }
        public string Password { get { return Get("Password"); } set { Set("Password", value); } }
        public string DataSource { get { return Get("Data Source"); } set { Set("Data Source", value); } }

        private string Get(string key)
        {
            object value;
            return TryGetValue(key, out value) ? (string)value : "";
        }

        /// <summary>
        /// 空の値はキーごと外す (SQLite は "User Id=" のような空の値を受け付けない)
        /// </summary>
        private void Set(string key, string value)
        {
            if (string.IsNullOrEmpty(value))
                Remove(key);
            else
                this[key] = value;
        }
    }

    /// <summary>
    /// DbProviderFactories に登録するファクトリ。生成は SQLite に委ねる。
    /// </summary>
    public sealed class OracleClientFactory : DbProviderFactory
    {
        public static readonly OracleClientFactory Instance = new OracleClientFactory();

        /// <summary>
        /// Everything created here is an SQLite object, so commands made through this factory are
        /// run by SQLite in its own SQL dialect, where ODP.NET would send them to an Oracle server.
        /// </summary>
        public override DbConnection CreateConnection() { return SqliteFactory.Instance.CreateConnection(); }
        public override DbCommand CreateCommand() { return SqliteFactory.Instance.CreateCommand(); }
        public override DbDataAdapter CreateDataAdapter() { return SqliteFactory.Instance.CreateDataAdapter(); }
        public override DbParameter CreateParameter() { return SqliteFactory.Instance.CreateParameter(); }
        public override DbCommandBuilder CreateCommandBuilder() { return SqliteFactory.Instance.CreateCommandBuilder(); }
    }
}
