// Stand-in for the .NET MAUI XAML source generator (not served by any registry here); it is not MAUI's generator.
// For every additional .xaml file with an x:Class, it emits the partial class's InitializeComponent, which loads
// that XAML into the instance at run time. Files without x:Class get nothing.
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Text;

namespace Microsoft.Maui.Controls.SourceGen
{
	[Generator(LanguageNames.CSharp)]
	public sealed class XamlGenerator : IIncrementalGenerator
	{
		public void Initialize(IncrementalGeneratorInitializationContext context)
		{
			var files = context.AdditionalTextsProvider
				.Where(file => file.Path.EndsWith(".xaml", System.StringComparison.OrdinalIgnoreCase))
				.Select((file, token) => (file.Path, Text: file.GetText(token)?.ToString()));
			context.RegisterSourceOutput(files, (output, file) =>
			{
				if (file.Text == null)
					return;
				XAttribute classAttribute = XDocument.Parse(file.Text).Root
					.Attribute(XName.Get("Class", "http://schemas.microsoft.com/winfx/2009/xaml"));
				if (classAttribute == null)
					return;
				string fullName = classAttribute.Value;
				int dot = fullName.LastIndexOf('.');
				string source =
					(dot > 0 ? $"namespace {fullName.Substring(0, dot)}\n{{\n" : "") +
					$"\tpartial class {fullName.Substring(dot + 1)}\n\t{{\n" +
					"\t\tprivate void InitializeComponent() =>\n" +
					$"\t\t\tglobal::Microsoft.Maui.Controls.Xaml.Extensions.LoadFromXaml(this, @\"{file.Text.Replace("\"", "\"\"")}\");\n" +
					"\t}\n" +
					(dot > 0 ? "}\n" : "");
				output.AddSource(fullName + ".xaml.g.cs", SourceText.From(source, Encoding.UTF8));
			});
		}
	}
}
