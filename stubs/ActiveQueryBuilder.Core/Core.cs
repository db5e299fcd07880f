// Stand-in for ActiveQueryBuilder.Core (not served by NuGet): a plain stand-in of the SQL model. The SQL text is kept as written;
// the tables it names (FROM/JOIN) and its output column aliases are read by a simple scan so that the statistics callers ask for hold real values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace ActiveQueryBuilder.Core
{
    public enum MetadataType { Server, Database, Schema, Package, Namespaces, Table, View, Procedure, Synonym, Objects, Field, ForeignKey, Root }
    public enum SQLBuilderConditionFormatNewLine { None, BeforeAnd, BeforeOr, AfterAnd, AfterOr, All }

    public struct SQLPosition
    {
        public SQLPosition(int pos) { this.pos = pos; }
        public int pos;
    }

    public class SQLParsingException : Exception
    {
        public SQLParsingException(string message) : base(message) { }
        public SQLParsingException(string message, int position) : base(message) { ErrorPos = new SQLPosition(position); }
        public SQLPosition ErrorPos { get; }
    }

    public class SQLContext { }

    public class BaseSyntaxProvider : Component
    {
        public BaseSyntaxProvider() { }
        public BaseSyntaxProvider(IContainer container) { container?.Add(this); }
    }

    public class MSSQLSyntaxProvider : BaseSyntaxProvider
    {
        public MSSQLSyntaxProvider() { }
        public MSSQLSyntaxProvider(IContainer container) : base(container) { }
        public bool DetectServerVersion { get; set; }
        public object OnCalcExpressionType { get; set; }
    }

    public class BaseMetadataProvider : Component
    {
        public IDbConnection Connection { get; set; }
    }

    public class MSSQLMetadataProvider : BaseMetadataProvider { }

    public class MetadataItem
    {
        public string Name { get; set; }
        public MetadataType Type { get; set; }
        /// <summary>The database the connection opens in (the one unqualified names refer to).</summary>
        public bool Default { get; set; }
        public MetadataItem Parent { get; set; }
        public MetadataNamespace Server => FindParent(MetadataType.Server);
        public MetadataNamespace Database => Type == MetadataType.Database ? this as MetadataNamespace : FindParent(MetadataType.Database);
        MetadataNamespace FindParent(MetadataType type) { for (var p = Parent; p != null; p = p.Parent) if (p.Type == type) return p as MetadataNamespace; return null; }
    }

    public class MetadataNamespace : MetadataItem
    {
        public List<MetadataItem> Children { get; } = new List<MetadataItem>();
        public MetadataNamespace AddDatabase(string name)
        {
            var db = new MetadataNamespace { Name = name, Type = MetadataType.Database, Parent = this };
            Children.Add(db);
            return db;
        }
    }

    public class MetadataList : IEnumerable<MetadataItem>
    {
        readonly MetadataContainer owner;
        internal MetadataList(MetadataContainer owner) { this.owner = owner; }
        public IEnumerable<MetadataNamespace> Databases => owner.Root.Children.OfType<MetadataNamespace>().Where(n => n.Type == MetadataType.Database);
        /// <summary>Loading asks the metadata provider's connection for its databases; without a connection the list stays as it is.</summary>
        public void Load(MetadataType type, bool recursive)
        {
            var connection = owner.Provider?.Connection;
            if (connection == null || type != MetadataType.Database) return;
            try
            {
                if (connection.State != ConnectionState.Open) connection.Open();
                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT name FROM sys.databases";
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                            if (!Databases.Any(d => d.Name == r.GetString(0))) owner.AddDatabase(r.GetString(0));
                }
            }
            catch (Exception) { }
        }
        public IEnumerator<MetadataItem> GetEnumerator() => owner.Root.Children.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class MetadataContainer
    {
        public MetadataContainer() { Items = new MetadataList(this); }
        internal MetadataNamespace Root { get; } = new MetadataNamespace { Type = MetadataType.Root };
        public BaseMetadataProvider Provider { get; set; }
        public MetadataList Items { get; }
        public MetadataNamespace AddDatabase(string name) => Root.AddDatabase(name);
        public MetadataNamespace AddServer(string name)
        {
            var server = new MetadataNamespace { Name = name, Type = MetadataType.Server, Parent = Root };
            Root.Children.Add(server);
            return server;
        }
    }

    public class MetadataStructureItem
    {
        public string MetadataName { get; set; }
        public string Caption { get; set; }
        public MetadataItem MetadataItem { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool AllowChildAutoItems { get; set; }
        public List<MetadataStructureItem> Items { get; } = new List<MetadataStructureItem>();
    }

    public class MetadataStructureItemOptions
    {
        public bool ShowFields { get; set; } = true;
    }

    public class MetadataStructure
    {
        public bool AllowChildAutoItems { get; set; } = true;
        public MetadataStructureItemOptions Options { get; } = new MetadataStructureItemOptions();
        public List<MetadataStructureItem> Items { get; } = new List<MetadataStructureItem>();
    }

    // --- SQL syntax tree (only the nodes the callers build) ---
    public class AstNode
    {
        public AstNode() { }
        public AstNode(SQLContext context) { Context = context; }
        public SQLContext Context { get; }
    }

    public class AstToken : AstNode
    {
        public AstToken(SQLContext context, string token) : base(context) { Token = token; }
        public string Token { get; set; }
        public override string ToString() => Token;
    }

    public class AstTokenIdentifier : AstToken
    {
        public AstTokenIdentifier(SQLContext context, string token) : base(context, token) { }
    }

    public class AstNodeWithList : AstNode
    {
        protected readonly List<AstToken> items = new List<AstToken>();
        public AstNodeWithList(SQLContext context) : base(context) { }
        public int Count => items.Count;
        public void AddKeyword(string keyword) => items.Add(new AstToken(Context, keyword));
        public void AddSymbol(string symbol) => items.Add(new AstToken(Context, symbol));
        public override string ToString() => string.Join(" ", items.Select(i => i.Token));
    }

    public class AstTokenList : AstNodeWithList
    {
        public AstTokenList(SQLContext context) : base(context) { }
        public AstToken this[int index] => items[index];
        internal void Add(string token) => items.Add(new AstTokenIdentifier(Context, token));
    }

    /// <summary>A dotted object name; its parts are kept from the last (the object) to the first, as the callers index them.</summary>
    public class SQLQualifiedName : AstTokenList
    {
        public SQLQualifiedName(SQLContext context, string qualifiedName) : base(context)
        {
            QualifiedName = qualifiedName;
            foreach (var part in qualifiedName.Split('.').Reverse()) Add(part.Trim('[', ']'));
        }
        public string QualifiedName { get; }
        public override string ToString() => QualifiedName;
    }

    public class SQLAliasObjectAlias : AstNode
    {
        public SQLAliasObjectAlias(SQLContext context) : base(context) { }
        public AstTokenIdentifier Alias { get; set; }
    }

    public class SQLFromSourceExtender : AstNode { }

    public class MSSQLFromSourceExtender : SQLFromSourceExtender
    {
        public AstNodeWithList ObjectJoinHint { get; set; }
    }

    public class SQLFromSource : AstNode
    {
        public SQLFromSource(SQLContext context) : base(context) { }
        public SQLFromSourceExtender Extender { get; set; }
    }

    public class SQLFromObject : SQLFromSource
    {
        public SQLFromObject(SQLContext context, string name) : base(context) { Name = new SQLQualifiedName(context, name); Extender = new MSSQLFromSourceExtender(); }
        public SQLQualifiedName Name { get; }
        public SQLAliasObjectAlias Alias { get; set; }
    }

    public class DataSource
    {
        public SQLFromSource DataSourceAST { get; protected set; }
    }

    public class DataSourceObject : DataSource
    {
        internal DataSourceObject(SQLFromObject ast) { DataSourceAST = ast; MetadataObject = new MetadataItem { Name = ast.Name.QualifiedName, Type = MetadataType.Table }; }
        public MetadataItem MetadataObject { get; }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void NotifyUpdated() { }
    }

    public class FromClause
    {
        internal readonly List<DataSource> datasources = new List<DataSource>();
        public void GetDatasources(List<DataSource> list) => list.AddRange(datasources);
    }

    public class UnionSubQuery
    {
        public FromClause FromClause { get; } = new FromClause();
    }

    public class QueryRoot
    {
        public string LimitCount { get; set; } = string.Empty;
    }

    public class SQLQuery
    {
        public QueryRoot QueryRoot { get; } = new QueryRoot();
    }

    public class StatisticsDatabaseObject
    {
        public StatisticsDatabaseObject(SQLQualifiedName name) { ObjectName = name; }
        public SQLQualifiedName ObjectName { get; }
    }

    public class StatisticsOutputColumn
    {
        public string ColumnAlias { get; set; }
        public string Expression { get; set; }
    }

    public class QueryStatistics
    {
        public List<StatisticsDatabaseObject> UsedDatabaseObjects { get; } = new List<StatisticsDatabaseObject>();
        public List<StatisticsOutputColumn> OutputColumns { get; } = new List<StatisticsOutputColumn>();
    }

    /// <summary>Reads the objects after FROM/JOIN and the "AS alias" of the select list.</summary>
    public static class SimpleSqlScanner
    {
        static readonly Regex objects = new Regex(@"\b(?:FROM|JOIN)\s+((?:\[[^\]]+\]|[\w$#@]+)(?:\s*\.\s*(?:\[[^\]]*\]|[\w$#@]*))*)", RegexOptions.IgnoreCase);
        static readonly Regex aliases = new Regex(@"\bAS\s+(\[[^\]]+\]|\w+)", RegexOptions.IgnoreCase);

        public static void Scan(string sql, SQLContext context, QueryStatistics statistics, UnionSubQuery query)
        {
            statistics.UsedDatabaseObjects.Clear();
            statistics.OutputColumns.Clear();
            query.FromClause.datasources.Clear();
            if (string.IsNullOrWhiteSpace(sql)) return;
            foreach (Match m in objects.Matches(sql))
            {
                var name = Regex.Replace(m.Groups[1].Value, @"\s+", string.Empty);
                if (name.StartsWith("(")) continue;
                var qn = new SQLQualifiedName(context, name);
                statistics.UsedDatabaseObjects.Add(new StatisticsDatabaseObject(qn));
                query.FromClause.datasources.Add(new DataSourceObject(new SQLFromObject(context, name)));
            }
            int from = sql.IndexOf("FROM", StringComparison.OrdinalIgnoreCase);
            var selectList = from > 0 ? sql.Substring(0, from) : sql;
            foreach (Match m in aliases.Matches(selectList))
                statistics.OutputColumns.Add(new StatisticsOutputColumn { ColumnAlias = m.Groups[1].Value.Trim('[', ']') });
        }
    }
}

namespace ActiveQueryBuilder.Core.Helpers
{
    /// <summary>The query builder's user interface strings per language; a language file adds or overrides strings.</summary>
    public class Language
    {
        public class LanguageStringWrapper
        {
            public string Id { get; set; }
            public string Value { get; set; }
        }

        public Language(string code) { Code = code; }
        public string Code { get; }
        public Dictionary<string, LanguageStringWrapper> Strings { get; } = new Dictionary<string, LanguageStringWrapper>();
    }

    public static class Localizer
    {
        static readonly Dictionary<string, Language> languages = new Dictionary<string, Language>(StringComparer.OrdinalIgnoreCase)
        {
            { "en", new Language("en") }, { "tr", new Language("tr") }
        };

        public static Language GetLanguageData(string code) => languages.TryGetValue(code, out var l) ? l : null;

        /// <summary>Reads a language file: &lt;language code="xx"&gt;&lt;string id="..."&gt;value&lt;/string&gt;...</summary>
        public static void LoadLanguageFromFile(string path)
        {
            if (!System.IO.File.Exists(path)) return;
            var doc = System.Xml.Linq.XDocument.Load(path);
            var code = (string)doc.Root.Attribute("code") ?? System.IO.Path.GetFileNameWithoutExtension(path).Split('-')[0];
            if (!languages.TryGetValue(code, out var language)) languages[code] = language = new Language(code);
            foreach (var e in doc.Root.Elements())
            {
                var id = (string)e.Attribute("id") ?? e.Name.LocalName;
                language.Strings[id] = new Language.LanguageStringWrapper { Id = id, Value = e.Value };
            }
        }
    }
}
