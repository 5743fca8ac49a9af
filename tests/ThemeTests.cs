/*
 * Writes a theme to XML and reads it back. Default font values are left out of the text and come
 * back as Calibri at size 10, while a set container font size and an empty Light colour survive
 * the trip.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Diagram.Core.Themes;
using Xunit;
namespace DevExpress.Diagram.Core.Tests {
	public class ThemeTests {
		[Fact]
		public void ThemeXmlRoundTrip() {
			// Alphas from 30 to 240 differ per colour, so a lost alpha channel would show; only
			// the first seven colours are used.
			Color[] colors = Enumerable.Range(1, 8).Select(x => Color.FromArgb(x * 30, 255 - x * 20, x * 10, x)).ToArray();
			Theme theme = new Theme {
				Id = "Office", ContainerFontSize = 14, Effects = new EffectCollection(),
				ColorPalette = new ColorPalette {
					Accent1 = colors[0], Accent2 = colors[1], Accent3 = colors[2], Accent4 = colors[3],
					Accent5 = colors[4], Accent6 = colors[5], Dark = colors[6], Light = Color.Empty
				}
			};
			XmlSerializer serializer = new XmlSerializer(typeof(Theme));
			StringWriter writer = new StringWriter();
			serializer.Serialize(writer, theme);
			string xml = writer.ToString();
			Assert.DoesNotContain("FontFamily=", xml);
			Assert.DoesNotContain("FontSize=\"10\"", xml);
			Assert.Contains("ContainerFontSize=\"14\"", xml);
			Assert.Contains("Light=\"\"", xml);
			Theme read = (Theme)serializer.Deserialize(new StringReader(xml));
			Assert.Equal("Office", read.Id);
			Assert.Equal("Calibri", read.FontFamily.Name);
			Assert.Equal(10d, read.FontSize);
			Assert.Equal(14d, read.ContainerFontSize);
			Assert.NotNull(read.Effects);
			// Compared by ToArgb because Color equality also weighs name and known-colour state,
			// which a parsed colour need not share.
			Assert.Equal(colors.Take(6).Select(x => x.ToArgb()), read.ColorPalette.Accents.Select(x => x.ToArgb()));
			Assert.Equal(colors[6].ToArgb(), read.ColorPalette.Dark.ToArgb());
			Assert.True(read.ColorPalette.Light.IsEmpty);
		}
	}
}
