/*
 * Reads MainWindow.xaml as plain XML and checks that its DataContext is a single MainViewModel and
 * that each attribute starting with "{Binding " names a public property, found by reflection on
 * CheckedListItem<string> inside a DataTemplate and on MainViewModel elsewhere.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace simpleChkList
{
    /// <summary>
    /// WPF does not run here, so this reads MainWindow.xaml to check that it is joined to its view model.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void WindowBindsToPropertiesOfItsViewModel()
        {
            var window = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "MainWindow.xaml")).Root;
            XNamespace wpf = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

            // Single throws unless the DataContext element holds exactly one child element.
            var context = window.Element(wpf + "Window.DataContext").Elements().Single();
            Assert.Equal(XName.Get("MainViewModel", "clr-namespace:simpleChkList"), context.Name);

            var bindings = window.Descendants().SelectMany(e => e.Attributes())
                .Where(a => a.Value.StartsWith("{Binding ")).ToList();
            Assert.NotEmpty(bindings);
            foreach (var binding in bindings)
            {
                var inTemplate = binding.Parent.Ancestors(wpf + "DataTemplate").Any();
                var source = inTemplate ? typeof(CheckedListItem<string>) : typeof(MainViewModel);
                // Strips the markup, so "{Binding IsChecked}" gives the path "IsChecked".
                var path = binding.Value.Substring("{Binding ".Length).TrimEnd('}');
                Assert.True(source.GetProperty(path) != null, source.Name + " has no property " + path);
            }
        }
    }
}
