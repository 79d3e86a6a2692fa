// Stand-in for the report engine Microsoft.Reporting.WinForms (LocalReport, ReportDataSource,
// ReportParameter): reads the .rdlc definition's data sets, fields and parameters, holds the data
// sources and parameter values the code supplies, and checks them against the definition. It
// renders nothing itself; ReportViewer shows the data. Only the members Components' ReportViewerFrm and
// the report screens (Acesso's GerencialRelatorioFrm, Financeiro's ExtratoRelatorioFrm) use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string Name, string Value)
        {
            this.Name = Name;
            Values = new List<string> { Value };
        }

        public string Name { get; set; }
        public List<string> Values { get; private set; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string Name, object Value)
        {
            this.Name = Name;
            this.Value = Value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// Um conjunto de dados da definição: nome e campos (nome exibido, coluna da fonte).
    /// </summary>
    public class ReportDataSetInfo
    {
        public string Name { get; internal set; }
        public List<KeyValuePair<string, string>> Fields { get; } = new List<KeyValuePair<string, string>>();
    }

    /// <summary>
    /// Um parâmetro da definição com o valor atribuído (ou o padrão da definição).
    /// </summary>
    public class ReportParameterInfo
    {
        public string Name { get; internal set; }
        public string Prompt { get; internal set; }
        public string Value { get; internal set; }
    }

    public class LocalReport
    {
        private readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        public string ReportPath { get; set; }
        public string DisplayName { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        /// <summary>
        /// Atribui os valores; um parâmetro que a definição não declara é recusado.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> Parameters)
        {
            var Declared = GetParameters().Select(P => P.Name).ToList();
            foreach (ReportParameter Item in Parameters)
            {
                if (!Declared.Contains(Item.Name))
                {
                    throw new ArgumentException("O parâmetro '" + Item.Name + "' não está definido no relatório " + ReportPath + ".");
                }
                Values[Item.Name] = Item.Values.FirstOrDefault();
            }
        }

        public void SetParameters(ReportParameter Parameter)
        {
            SetParameters(new[] { Parameter });
        }

        private XDocument Load()
        {
            if (string.IsNullOrEmpty(ReportPath))
            {
                throw new InvalidOperationException("A definição do relatório não foi informada.");
            }
            return XDocument.Load(ReportPath);
        }

        private static string Child(XElement Element, string Name)
        {
            var Item = Element.Elements().FirstOrDefault(E => E.Name.LocalName == Name);
            return Item == null ? null : Item.Value;
        }

        public List<ReportParameterInfo> GetParameters()
        {
            return Load().Descendants().Where(E => E.Name.LocalName == "ReportParameter").Select(E =>
            {
                string Name = (string)E.Attribute("Name");
                var Default = E.Descendants().FirstOrDefault(D => D.Name.LocalName == "Value");
                string Value;
                if (!Values.TryGetValue(Name, out Value))
                {
                    Value = Default == null ? null : Default.Value;
                }
                return new ReportParameterInfo { Name = Name, Prompt = Child(E, "Prompt") ?? Name, Value = Value };
            }).ToList();
        }

        public List<ReportDataSetInfo> GetDataSets()
        {
            return Load().Descendants().Where(E => E.Name.LocalName == "DataSet").Select(E =>
            {
                var Info = new ReportDataSetInfo { Name = (string)E.Attribute("Name") };
                foreach (XElement Field in E.Descendants().Where(F => F.Name.LocalName == "Field"))
                {
                    Info.Fields.Add(new KeyValuePair<string, string>((string)Field.Attribute("Name"), Child(Field, "DataField")));
                }
                return Info;
            }).ToList();
        }
    }
}
