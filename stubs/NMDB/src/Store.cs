// Stand-in for the storage of the NM object server: one SQLite file every process shares, seeded from a plain data file.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace NMDB
{
    /// <summary>
    /// The object store. Location: environment NMDB_STORE, else appSetting "NMDB.Store", else
    /// &lt;temp&gt;/nmdb/nmdb.sqlite. An empty store is filled from the seed file: environment NMDB_SEED,
    /// else appSetting "NMDB.Seed", else nmdb-seed.txt beside the NMDB assembly (or in the application's bin).
    /// A store filled from another version of the seed file is emptied and filled again.
    /// </summary>
    public static class Store
    {
        private static readonly object _lock = new object();
        private static string _path;

        public static string PathName
        {
            get
            {
                if (_path == null)
                {
                    string p = Environment.GetEnvironmentVariable("NMDB_STORE");
                    if (string.IsNullOrEmpty(p)) p = Setting("NMDB.Store");
                    if (string.IsNullOrEmpty(p)) p = Path.Combine(Path.Combine(Path.GetTempPath(), "nmdb"), "nmdb.sqlite");
                    _path = p;
                }
                return _path;
            }
            set { _path = value; }
        }

        private static string Setting(string name)
        {
            try { return ConfigurationManager.AppSettings[name]; }
            catch (Exception) { return null; }
        }

        public static string SeedFile
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("NMDB_SEED");
                if (string.IsNullOrEmpty(p)) p = Setting("NMDB.Seed");
                if (!string.IsNullOrEmpty(p)) return p;
                List<string> dirs = new List<string>();
                try { dirs.Add(Path.GetDirectoryName(new Uri(typeof(Store).Assembly.CodeBase).LocalPath)); } catch (Exception) { }
                dirs.Add(AppDomain.CurrentDomain.BaseDirectory);
                dirs.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin"));
                foreach (string d in dirs)
                    if (d != null && File.Exists(Path.Combine(d, "nmdb-seed.txt"))) return Path.Combine(d, "nmdb-seed.txt");
                return null;
            }
        }

        internal static SqliteConnection Open()
        {
            lock (_lock)
            {
                string file = PathName;
                string dir = Path.GetDirectoryName(file);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir)) Directory.CreateDirectory(dir);
                SqliteConnection c = new SqliteConnection("Data Source=" + file + ";Version=3;");
                c.Open();
                Exec(c, "PRAGMA busy_timeout=10000");
                Exec(c, "CREATE TABLE IF NOT EXISTS obj (type INTEGER NOT NULL, id INTEGER NOT NULL, data TEXT NOT NULL, PRIMARY KEY(type, id))");
                Exec(c, "CREATE TABLE IF NOT EXISTS meta (name TEXT PRIMARY KEY, val INTEGER NOT NULL)");
                Exec(c, "CREATE TABLE IF NOT EXISTS def (type INTEGER PRIMARY KEY, data TEXT NOT NULL)");
                long stamp = SeedStamp();
                using (SqliteCommand cmd = new SqliteCommand("SELECT val FROM meta WHERE name='seeded'", c))
                {
                    object seeded = cmd.ExecuteScalar();
                    // a store seeded from another version of the seed file is seeded again
                    if (seeded == null || (stamp != 0 && Convert.ToInt64(seeded) != stamp)) Seed(c, stamp);
                }
                return c;
            }
        }

        private static void Exec(SqliteConnection c, string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, c)) cmd.ExecuteNonQuery();
        }

        private static void Exec(SqliteConnection c, SqliteTransaction t, string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, c, t)) cmd.ExecuteNonQuery();
        }

        /// <summary>Empties the store; the next access seeds it again.</summary>
        public static void Reset()
        {
            lock (_lock)
            {
                if (File.Exists(PathName)) File.Delete(PathName);
            }
        }

        private static string _stampFile;
        private static DateTime _stampTime;
        private static long _stamp;

        /// <summary>Content stamp of the seed file (0 without one), cached while the file is unchanged.</summary>
        private static long SeedStamp()
        {
            string seed = SeedFile;
            if (seed == null || !File.Exists(seed)) return 0;
            DateTime mtime = File.GetLastWriteTimeUtc(seed);
            if (seed != _stampFile || mtime != _stampTime)
            {
                byte[] h;
                using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
                    h = md5.ComputeHash(File.ReadAllBytes(seed));
                _stamp = BitConverter.ToInt64(h, 0) & long.MaxValue;
                if (_stamp == 0) _stamp = 1;
                _stampFile = seed;
                _stampTime = mtime;
            }
            return _stamp;
        }

        private static void Seed(SqliteConnection c, long stamp)
        {
            using (SqliteTransaction t = c.BeginTransaction())
            {
                using (SqliteCommand cmd = new SqliteCommand("SELECT val FROM meta WHERE name='seeded'", c, t))
                {
                    object seeded = cmd.ExecuteScalar();
                    if (seeded != null && (stamp == 0 || Convert.ToInt64(seeded) == stamp)) { t.Commit(); return; }
                }
                Exec(c, t, "DELETE FROM obj");
                Exec(c, t, "DELETE FROM def");
                Exec(c, t, "DELETE FROM meta");
                string seed = SeedFile;
                int maxId = 1000;
                if (seed != null && File.Exists(seed))
                {
                    Dictionary<int, AttrObject> defaults = new Dictionary<int, AttrObject>();
                    List<AttrObject> objects = SeedReader.Read(seed, defaults);
                    foreach (KeyValuePair<int, AttrObject> d in defaults)
                        using (SqliteCommand cmd = new SqliteCommand("INSERT OR REPLACE INTO def(type, data) VALUES (@t, @d)", c, t))
                        {
                            cmd.Parameters.AddWithValue("@t", d.Key);
                            cmd.Parameters.AddWithValue("@d", Encode(d.Value));
                            cmd.ExecuteNonQuery();
                        }
                    foreach (AttrObject o in objects)
                    {
                        Write(c, t, o);
                        if (o.IdInt > maxId) maxId = o.IdInt;
                    }
                }
                using (SqliteCommand cmd = new SqliteCommand("INSERT OR REPLACE INTO meta(name, val) VALUES ('nextid', @v)", c, t))
                {
                    cmd.Parameters.AddWithValue("@v", maxId + 1);
                    cmd.ExecuteNonQuery();
                }
                using (SqliteCommand cmd = new SqliteCommand("INSERT INTO meta(name, val) VALUES ('seeded', @v)", c, t))
                {
                    cmd.Parameters.AddWithValue("@v", stamp == 0 ? 1 : stamp);
                    cmd.ExecuteNonQuery();
                }
                t.Commit();
            }
        }

        internal static int NextId(SqliteConnection c, SqliteTransaction t)
        {
            long id;
            using (SqliteCommand cmd = new SqliteCommand("SELECT val FROM meta WHERE name='nextid'", c, t))
                id = Convert.ToInt64(cmd.ExecuteScalar());
            using (SqliteCommand cmd = new SqliteCommand("UPDATE meta SET val=@v WHERE name='nextid'", c, t))
            {
                cmd.Parameters.AddWithValue("@v", id + 1);
                cmd.ExecuteNonQuery();
            }
            return (int)id;
        }

        internal static void Write(SqliteConnection c, SqliteTransaction t, AttrObject o)
        {
            using (SqliteCommand cmd = new SqliteCommand("INSERT OR REPLACE INTO obj(type, id, data) VALUES (@t, @i, @d)", c, t))
            {
                cmd.Parameters.AddWithValue("@t", o.ObjectType);
                cmd.Parameters.AddWithValue("@i", o.IdInt);
                cmd.Parameters.AddWithValue("@d", Encode(o));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Column defaults of a type (from the seed file's "*" lines); null when it has none.</summary>
        internal static AttrObject Defaults(SqliteConnection c, SqliteTransaction t, int type)
        {
            using (SqliteCommand cmd = new SqliteCommand("SELECT data FROM def WHERE type=@t", c, t))
            {
                cmd.Parameters.AddWithValue("@t", type);
                object d = cmd.ExecuteScalar();
                return d == null || d is DBNull ? null : Decode(type, (string)d);
            }
        }

        internal static void Delete(SqliteConnection c, SqliteTransaction t, int type, int id)
        {
            using (SqliteCommand cmd = new SqliteCommand("DELETE FROM obj WHERE type=@t AND id=@i", c, t))
            {
                cmd.Parameters.AddWithValue("@t", type);
                cmd.Parameters.AddWithValue("@i", id);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>All objects of one type, in id order.</summary>
        public static List<AttrObject> Load(int type)
        {
            using (SqliteConnection c = Open())
                return Load(c, null, type);
        }

        internal static List<AttrObject> Load(SqliteConnection c, SqliteTransaction t, int type)
        {
            List<AttrObject> l = new List<AttrObject>();
            using (SqliteCommand cmd = new SqliteCommand("SELECT data FROM obj WHERE type=@t ORDER BY id", c, t))
            {
                cmd.Parameters.AddWithValue("@t", type);
                using (SqliteDataReader r = cmd.ExecuteReader())
                    while (r.Read()) l.Add(Decode(type, r.GetString(0)));
            }
            return l;
        }

        /// <summary>Object types present in the store.</summary>
        public static List<int> Types()
        {
            List<int> l = new List<int>();
            using (SqliteConnection c = Open())
            using (SqliteCommand cmd = new SqliteCommand("SELECT DISTINCT type FROM obj", c))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read()) l.Add(Convert.ToInt32(r.GetValue(0)));
            return l;
        }

        // --- value encoding: one line per attribute "attr<TAB>value" with SeedReader's value syntax ---

        internal static string Encode(AttrObject o)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<int, object> kv in o.attrs)
            {
                sb.Append(kv.Key.ToString(CultureInfo.InvariantCulture)).Append('\t').Append(Value(kv.Value)).Append('\n');
            }
            return sb.ToString();
        }

        internal static AttrObject Decode(int type, string data)
        {
            AttrObject o = new AttrObject(type);
            foreach (string line in data.Split('\n'))
            {
                if (line.Length == 0) continue;
                int tab = line.IndexOf('\t');
                int pos = 0;
                string text = line.Substring(tab + 1);
                o.attrs[int.Parse(line.Substring(0, tab), CultureInfo.InvariantCulture)] = SeedReader.ParseValue(text, ref pos);
            }
            return o;
        }

        internal static string Value(object v)
        {
            if (Conv.IsNull(v)) return "null";
            if (v is int) return ((int)v).ToString(CultureInfo.InvariantCulture);
            if (v is long) return ((long)v).ToString(CultureInfo.InvariantCulture) + "L";
            if (v is bool) return (bool)v ? "true" : "false";
            if (v is double) return "f" + ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is DateTime) return "d\"" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "\"";
            if (v is Guid) return "g\"" + v.ToString() + "\"";
            if (v is AttrBin) return "b\"" + Convert.ToBase64String(((AttrBin)v).Data) + "\"";
            if (v is byte[]) return "b\"" + Convert.ToBase64String((byte[])v) + "\"";
            if (v is AttrVector)
            {
                StringBuilder sb = new StringBuilder("[");
                bool first = true;
                foreach (object e in (AttrVector)v)
                {
                    if (!first) sb.Append(',');
                    first = false;
                    if (e is AttrObject) sb.Append("{").Append(((AttrObject)e).ObjectType).Append(' ').Append(Inline((AttrObject)e)).Append('}');
                    else sb.Append(Value(e));
                }
                return sb.Append(']').ToString();
            }
            if (v is AttrObject) return "{" + ((AttrObject)v).ObjectType + " " + Inline((AttrObject)v) + "}";
            if (v is AttrCndFilter || v is AttrGetFilter) return "null";
            return Quote(Convert.ToString(v, CultureInfo.InvariantCulture));
        }

        private static string Inline(AttrObject o)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<int, object> kv in o.attrs)
                sb.Append(kv.Key).Append('=').Append(Value(kv.Value)).Append(' ');
            return sb.ToString().TrimEnd();
        }

        internal static string Quote(string s)
        {
            StringBuilder sb = new StringBuilder("\"");
            foreach (char ch in s)
            {
                if (ch == '"' || ch == '\\') sb.Append('\\').Append(ch);
                else if (ch == '\n') sb.Append("\\n");
                else if (ch == '\r') sb.Append("\\r");
                else if (ch == '\t') sb.Append("\\t");
                else sb.Append(ch);
            }
            return sb.Append('"').ToString();
        }
    }

    /// <summary>
    /// Reads the plain seed file. Lines: "# comment", "[type]" starts a section of objects of that type,
    /// then one object per line as "attr=value attr=value ..." (attribute 1 is the id). Values: 12 (int),
    /// 12L (long), f1.5 (double), "text", d"2026-01-31 10:00:00" (date), g"guid", true/false, null, b"base64",
    /// [1,2,"a"] (vector), {type attr=value ...} (nested object). A leading "@name=value" line defines a
    /// name usable instead of a number (attribute ids and type numbers: @N_NAME=16). A "*" line in a
    /// section gives default attributes for the objects after it in that section.
    /// </summary>
    public static class SeedReader
    {
        public static List<AttrObject> Read(string file) { return Read(file, new Dictionary<int, AttrObject>()); }

        /// <summary>Reads the objects; each section's "*" line goes into 'defaults' under its type.</summary>
        public static List<AttrObject> Read(string file, Dictionary<int, AttrObject> sectionDefaults)
        {
            List<AttrObject> list = new List<AttrObject>();
            Dictionary<string, int> names = new Dictionary<string, int>();
            int type = 0;
            int lineNo = 0;
            AttrObject defaults = null;
            foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
            {
                lineNo++;
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                try
                {
                    if (line[0] == '@')
                    {
                        int eq = line.IndexOf('=');
                        names[line.Substring(1, eq - 1).Trim()] = int.Parse(line.Substring(eq + 1).Trim(), CultureInfo.InvariantCulture);
                        continue;
                    }
                    if (line[0] == '[')
                    {
                        type = Number(line.Substring(1, line.IndexOf(']') - 1).Trim(), names);
                        defaults = null;
                        continue;
                    }
                    int pos = 0;
                    if (line[0] == '*')
                    {
                        pos = 1;
                        defaults = ParseObject(type, line, ref pos, names, '\0');
                        sectionDefaults[type] = defaults;
                        continue;
                    }
                    AttrObject o = ParseObject(type, line, ref pos, names, '\0');
                    if (defaults != null)
                        foreach (KeyValuePair<int, object> kv in defaults.attrs)
                            if (!o.attrs.ContainsKey(kv.Key)) o.attrs[kv.Key] = kv.Value is AttrVector ? ((AttrVector)kv.Value).Clone() : kv.Value;
                    list.Add(o);
                }
                catch (Exception e)
                {
                    throw new FormatException(file + ":" + lineNo + ": " + e.Message, e);
                }
            }
            return list;
        }

        private static int Number(string s, Dictionary<string, int> names)
        {
            int n;
            if (names != null && names.TryGetValue(s, out n)) return n;
            if (s.StartsWith("0x")) return int.Parse(s.Substring(2), NumberStyles.HexNumber);
            return int.Parse(s, CultureInfo.InvariantCulture);
        }

        private static AttrObject ParseObject(int type, string s, ref int pos, Dictionary<string, int> names, char end)
        {
            AttrObject o = new AttrObject(type);
            while (true)
            {
                while (pos < s.Length && s[pos] == ' ') pos++;
                if (pos >= s.Length || s[pos] == end) break;
                if (s[pos] == '#') { pos = s.Length; break; }
                int eq = s.IndexOf('=', pos);
                string key = s.Substring(pos, eq - pos).Trim();
                pos = eq + 1;
                o.attrs[Number(key, names)] = ParseValue(s, ref pos, names);
            }
            return o;
        }

        internal static object ParseValue(string s, ref int pos) { return ParseValue(s, ref pos, null); }

        internal static object ParseValue(string s, ref int pos, Dictionary<string, int> names)
        {
            char c = s[pos];
            if (c == '"') return Str(s, ref pos);
            if (c == 'd' && pos + 1 < s.Length && s[pos + 1] == '"')
            {
                pos++;
                return DateTime.Parse(Str(s, ref pos), CultureInfo.InvariantCulture);
            }
            if (c == 'g' && pos + 1 < s.Length && s[pos + 1] == '"')
            {
                pos++;
                return new Guid(Str(s, ref pos));
            }
            if (c == 'b' && pos + 1 < s.Length && s[pos + 1] == '"')
            {
                pos++;
                return new AttrBin(Convert.FromBase64String(Str(s, ref pos)));
            }
            if (c == '[')
            {
                pos++;
                AttrVector v = new AttrVector();
                while (true)
                {
                    while (pos < s.Length && (s[pos] == ' ' || s[pos] == ',')) pos++;
                    if (s[pos] == ']') { pos++; break; }
                    v.items.Add(ParseValue(s, ref pos, names));
                }
                return v;
            }
            if (c == '{')
            {
                pos++;
                int sp = s.IndexOf(' ', pos);
                int br = s.IndexOf('}', pos);
                if (sp < 0 || br < sp) sp = br;
                int type = Number(s.Substring(pos, sp - pos), names);
                pos = sp;
                AttrObject o = ParseObject(type, s, ref pos, names, '}');
                pos++;
                return o;
            }
            int start = pos;
            while (pos < s.Length && s[pos] != ' ' && s[pos] != ',' && s[pos] != ']' && s[pos] != '}') pos++;
            string tok = s.Substring(start, pos - start);
            if (tok == "null") return DBNull.Value;
            if (tok == "true") return true;
            if (tok == "false") return false;
            if (tok.StartsWith("f")) return double.Parse(tok.Substring(1), CultureInfo.InvariantCulture);
            if (tok.EndsWith("L")) return long.Parse(tok.Substring(0, tok.Length - 1), CultureInfo.InvariantCulture);
            return Number(tok, names);
        }

        private static string Str(string s, ref int pos)
        {
            StringBuilder sb = new StringBuilder();
            pos++;
            while (s[pos] != '"')
            {
                if (s[pos] == '\\')
                {
                    pos++;
                    char e = s[pos];
                    sb.Append(e == 'n' ? '\n' : e == 'r' ? '\r' : e == 't' ? '\t' : e);
                }
                else sb.Append(s[pos]);
                pos++;
            }
            pos++;
            return sb.ToString();
        }
    }
}
