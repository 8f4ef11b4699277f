// Does the CAD program's part: creates TELRIVEL.Interface and, for each line of standard input
// "Member arg arg ...", calls that member of IManagedInterface by name and prints what it returns. Strings go in
// double quotes, numbers bare, (1 2 3) passes a double[]. Blank lines and lines starting with ';'
// are skipped. A property alone is read; with one argument it is set. Pending window messages are
// processed after each call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Host
{
    static class Program
    {
        /// <summary>
        /// Windows Forms dialogs and the message pumping that the calls rely on need a
        /// single-threaded apartment thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // One instance serves every line, so state set by one line, such as the grid, the
            // Google Earth connection or the KML document being built, carries over to later
            // lines.
            object target = new TELRIVEL.Interface();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line == "" || line.StartsWith(";"))
                    continue;
                try
                {
                    Console.WriteLine(Format(Call(target, line)));
                }
                catch (Exception e)
                {
                    // Reflection wraps the member's own exception, so unwrapping it prints the
                    // member's message instead of the generic invocation one.
                    while (e is TargetInvocationException && e.InnerException != null)
                        e = e.InnerException;
                    Console.WriteLine("error: " + e.Message);
                }
                // The CAD program's message loop: windows that the call closed leave the screen.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        static object Call(object target, string line)
        {
            List<object> args = Parse(line);
            // Parse never turns the first bare word into a number, so a bare member name stays a
            // string here.
            string name = (string)args[0];
            args.RemoveAt(0);
            Type type = typeof(TELRIVEL.IManagedInterface);
            // Members are looked up on the interface by exact, case-sensitive name, so its
            // ToString property is found here and read.
            PropertyInfo property = type.GetProperty(name);
            if (property != null)
            {
                if (args.Count == 0)
                    return property.GetValue(target, null);
                // Only the first argument is used; for example, "Units us-ft" sets the string, and
                // a bare number is converted to an int property's type.
                property.SetValue(target, Convert.ChangeType(args[0], property.PropertyType, CultureInfo.InvariantCulture), null);
                return null;
            }
            // Overloads are tried in GetMethods order and chosen by argument count alone. A
            // conversion that fails throws out of the loop instead of trying the next overload.
            foreach (MethodInfo method in type.GetMethods().Where(m => m.Name == name))
            {
                ParameterInfo[] parameters = method.GetParameters();
                // For example, "CE_SetTerrainLayerVisibility 1" fits the two-parameter overload
                // because the second parameter is optional. waitseconds then takes its default,
                // 5.0.
                if (args.Count > parameters.Length || parameters.Skip(args.Count).Any(p => !p.IsOptional))
                    continue;
                object[] values = new object[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (i >= args.Count)
                        values[i] = parameters[i].DefaultValue;
                    else if (parameters[i].ParameterType == typeof(object) || args[i] is double[])
                        values[i] = args[i];
                    else
                        values[i] = Convert.ChangeType(args[i], parameters[i].ParameterType, CultureInfo.InvariantCulture);
                }
                return method.Invoke(target, values);
            }
            // Reached when no property and no overload fits. The count excludes the member name.
            throw new MissingMemberException("no member " + name + " with " + args.Count + " arguments");
        }

        /// <summary>
        /// The words of a line: the member name, then strings, numbers (as double) and
        /// parenthesised lists of numbers (as double[]).
        /// </summary>
        static List<object> Parse(string line)
        {
            List<object> words = new List<object>();
            int i = 0;
            while (i < line.Length)
            {
                char c = line[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '"')
                {
                    StringBuilder text = new StringBuilder();
                    // A backslash keeps the next character literally, as in \" or \\. An unclosed
                    // quote runs to the end of the line.
                    for (i++; i < line.Length && line[i] != '"'; i++)
                    {
                        if (line[i] == '\\' && i + 1 < line.Length)
                            i++;
                        text.Append(line[i]);
                    }
                    i++;
                    words.Add(text.ToString());
                }
                else if (c == '(')
                {
                    // A list ends at the first ')' and does not nest. Each whitespace-separated
                    // item must parse as a double or a FormatException is thrown, and "()" gives
                    // an empty double[].
                    int end = line.IndexOf(')', i);
                    if (end < 0)
                        throw new FormatException("missing )");
                    words.Add(line.Substring(i + 1, end - i - 1).Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                                  .Select(n => double.Parse(n, CultureInfo.InvariantCulture)).ToArray());
                    i = end + 1;
                }
                else
                {
                    int start = i;
                    while (i < line.Length && !char.IsWhiteSpace(line[i]))
                        i++;
                    string word = line.Substring(start, i - start);
                    double number;
                    // For example, "SetView 40.4 -3.7" gives 40.4 and -3.7 as doubles, while a
                    // word that is not a number is passed as a string.
                    if (words.Count > 0 && double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        words.Add(number);
                    else
                        words.Add(word);
                }
            }
            return words;
        }

        static string Format(object value)
        {
            if (value == null)
                return "nil";
            // Strings print bare at top level but quoted inside arrays, so a string[] result
            // prints as ("a" "b").
            if (value is string)
                return (string)value;
            if (value is Array)
                return "(" + string.Join(" ", ((Array)value).Cast<object>().Select(v => v is string ? "\"" + v + "\"" : Format(v))) + ")";
            // The round-trip format prints a double that parses back to the same value.
            if (value is double)
                return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            // Ints and bools print through the invariant culture; for example, true prints as
            // True.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
