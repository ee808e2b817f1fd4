// Stand-in for DevExpress.XtraReports.Parameters (DevExpress's report parameters), found by name as the Report's callers do.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }

        public object Value { get; set; }

        public Type Type { get; set; }

        /// <summary>
        /// False by default here, unlike DevExpress's true.
        /// </summary>
        public bool Visible { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        /// <summary>The parameter named <paramref name="name"/>, or null.</summary>
        public Parameter this[string name] => Find(parameter => parameter.Name == name);
    }
}
