// Stand-in for PetaPoco's Sql builder and parameter rewriting: only the members RalbeTec.ILLiad calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace PetaPoco
{
    /// <summary>
    /// A chain of SQL fragments, each with its own arguments (@0 is the fragment's first). SQL and
    /// Arguments join them: placeholders are renumbered over the whole chain, a WHERE that follows a
    /// WHERE becomes AND.
    /// </summary>
    public class Sql
    {
        /// <summary>
        /// Each fragment keeps its own SQL and arguments and points to the next through _rhs. SQL
        /// and Arguments walk that chain once, rewriting placeholders through ParametersHelper into
        /// one shared argument list, and keep the result until the next Append clears it.
        /// </summary>
        private readonly string _sql;
        private readonly object[] _args;
        private Sql _rhs;
        private string _sqlFinal;
        private object[] _argsFinal;

        public Sql()
        {
        }

        public Sql(string sql, params object[] args)
        {
            _sql = sql;
            _args = args ?? new object[0];
        }

        public static Sql Builder
        {
            get { return new Sql(); }
        }

        public string SQL
        {
            get
            {
                Build();
                return _sqlFinal;
            }
        }

        public object[] Arguments
        {
            get
            {
                Build();
                return _argsFinal;
            }
        }

        public Sql Append(Sql sql)
        {
            if (_rhs != null)
            {
                _rhs.Append(sql);
            }
            else
            {
                _rhs = sql;
            }
            _sqlFinal = null;
            return this;
        }

        public Sql Append(string sql, params object[] args)
        {
            return Append(new Sql(sql, args));
        }

        public Sql Where(string sql, params object[] args)
        {
            return Append(new Sql("WHERE (" + sql + ")", args));
        }

        public Sql Select(params object[] columns)
        {
            return Append(new Sql("SELECT " + string.Join(", ", columns)));
        }

        public Sql From(params object[] tables)
        {
            return Append(new Sql("FROM " + string.Join(", ", tables)));
        }

        public SqlJoinClause InnerJoin(string table)
        {
            return new SqlJoinClause(Append(new Sql("INNER JOIN " + table)));
        }

        private void Build()
        {
            if (_sqlFinal != null)
            {
                return;
            }
            var sb = new StringBuilder();
            var args = new List<object>();
            Build(sb, args, null);
            _sqlFinal = sb.ToString();
            _argsFinal = args.ToArray();
        }

        private void Build(StringBuilder sb, List<object> args, Sql lhs)
        {
            if (!string.IsNullOrEmpty(_sql))
            {
                if (sb.Length > 0)
                {
                    sb.Append("\n");
                }
                var sql = ParametersHelper.ProcessParams(_sql, _args, args);
                // Only a WHERE after a WHERE is merged, into AND; PetaPoco also joins a repeated
                // ORDER BY or SET fragment to the one before it with a comma, which this stub
                // leaves as two separate clauses.
                if (StartsWith(lhs, "WHERE ") && StartsWith(this, "WHERE "))
                {
                    sql = "AND " + sql.TrimStart().Substring(6);
                }
                sb.Append(sql);
            }
            if (_rhs != null)
            {
                _rhs.Build(sb, args, this);
            }
        }

        private static bool StartsWith(Sql sql, string keyword)
        {
            return sql != null && sql._sql != null && sql._sql.TrimStart().StartsWith(keyword, StringComparison.OrdinalIgnoreCase);
        }
    }

    public class SqlJoinClause
    {
        private readonly Sql _sql;

        public SqlJoinClause(Sql sql)
        {
            _sql = sql;
        }

        public Sql On(string onClause, params object[] args)
        {
            return _sql.Append("ON " + onClause, args);
        }
    }

    /// <summary>
    /// Rewrites @0 (by position) and @name (a property of an argument object, such as an anonymous
    /// object) into numbered placeholders over a new argument list; a list value becomes one
    /// placeholder per item, for IN (...). @@ is left for the caller to turn into a literal @.
    /// </summary>
    internal static class ParametersHelper
    {
        private static readonly Regex _rxParams = new Regex(@"(?<!@)@\w+", RegexOptions.Compiled);

        public static string ProcessParams(string sql, object[] argsSrc, List<object> argsDest)
        {
            return _rxParams.Replace(sql, m =>
            {
                var param = m.Value.Substring(1);
                object argVal;
                int paramIndex;
                if (int.TryParse(param, out paramIndex))
                {
                    if (paramIndex < 0 || paramIndex >= argsSrc.Length)
                    {
                        throw new ArgumentOutOfRangeException(string.Format("Parameter '@{0}' specified but only {1} parameters supplied (in `{2}`)", paramIndex, argsSrc.Length, sql));
                    }
                    argVal = argsSrc[paramIndex];
                }
                else
                {
                    var found = false;
                    argVal = null;
                    foreach (var o in argsSrc)
                    {
                        var pi = o == null ? null : o.GetType().GetProperty(param, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (pi != null)
                        {
                            argVal = pi.GetValue(o, null);
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        throw new ArgumentException(string.Format("Parameter '@{0}' specified but none of the passed arguments have a property with this name (in '{1}')", param, sql));
                    }
                }

                if (argVal is IEnumerable && !(argVal is string) && !(argVal is byte[]))
                {
                    var sb = new StringBuilder();
                    foreach (var item in (IEnumerable)argVal)
                    {
                        sb.Append((sb.Length == 0 ? "@" : ",@") + argsDest.Count);
                        argsDest.Add(item);
                    }
                    return sb.ToString();
                }

                argsDest.Add(argVal);
                return "@" + (argsDest.Count - 1);
            });
        }
    }
}
