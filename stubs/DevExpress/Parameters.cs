// Stand-in for DevExpress.XtraReports.Parameters (DevExpress's report parameters), written for CynoTra Viewer:
// a report's parameters, found by name as the Report's callers do.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>
    /// A named value of a report, that labels, pictures and formatting rules can refer to.
    /// </summary>
    public class Parameter
    {
        /// <summary>Name the report finds the parameter by.</summary>
        public string Name { get; set; }

        /// <summary>The value.</summary>
        public object Value { get; set; }

        /// <summary>Type of the value.</summary>
        public Type Type { get; set; } = typeof(string);

        /// <summary>Whether the end user is asked for the value (the stand-in never asks).</summary>
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// The parameters of a report; <c>parameters["name"]</c> finds one by its name.
    /// </summary>
    public class ParameterCollection : Collection<Parameter>
    {
        /// <summary>
        /// The parameter whose <see cref="Parameter.Name"/> is <paramref name="name"/>, or null if there is none.
        /// </summary>
        public Parameter this[string name]
        {
            get
            {
                foreach (Parameter parameter in this)
                {
                    if (parameter != null && string.Equals(parameter.Name, name, StringComparison.Ordinal))
                    {
                        return parameter;
                    }
                }
                return null;
            }
        }

        /// <summary>Adds <paramref name="parameters"/> in their order.</summary>
        public void AddRange(Parameter[] parameters)
        {
            foreach (Parameter parameter in parameters)
            {
                Add(parameter);
            }
        }
    }
}
