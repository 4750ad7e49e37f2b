/*
 * Loads XAML resource dictionaries from this assembly through pack URIs and merges them into a
 * TreeConfigMainWindow, so that the templates for its configuration tabs can be resolved.
 * SetTemplateDictionaries adds the general set of ten dictionaries, and
 * SetTrussNumberingTemplateDictionaries adds the single truss member mark set. Both must run
 * before the window resolves templates by key. Nothing checks for earlier calls, so calling either
 * method twice merges the same dictionaries again.
 */
using System;
using System.Windows;
using RenreVo.CommonControls.UI.TreeConfiguration;

namespace RenreVo.Revit.FramingExtensions4D
{
    public static class TreeConfigWindowHelper
    {
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            // Setting Source loads the XAML at once. If any of these ten resources can't be found,
            // an exception is thrown here before any Add runs, so the window receives none of
            // them.
            var comboboxResourceDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute)
            };
            var headerTConfigTemplateDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
            }; 

            var templateDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute)
            };
            var configTemplateDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            var partConfigurationTemplateDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            var customJoinVmTemplateDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            var hipValleyConfigTemplateDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            var templateResourcesDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            var markingConfigTemplatesDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute)
            };
            var numberingSetupTemplateDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            // WPF searches merged dictionaries from the last one added back to the first. If two
            // of these dictionaries share a key, the numbering setup templates win over the
            // marking templates, and so on back to the combo box styles.
            window.Resources.MergedDictionaries.Add(comboboxResourceDictionary);
            window.Resources.MergedDictionaries.Add(headerTConfigTemplateDictionary);
            window.Resources.MergedDictionaries.Add(templateDictionary);
            window.Resources.MergedDictionaries.Add(configTemplateDictionary);
            window.Resources.MergedDictionaries.Add(partConfigurationTemplateDictionary);
            window.Resources.MergedDictionaries.Add(customJoinVmTemplateDictionary);
            window.Resources.MergedDictionaries.Add(hipValleyConfigTemplateDictionary);
            window.Resources.MergedDictionaries.Add(templateResourcesDictionary);
            window.Resources.MergedDictionaries.Add(markingConfigTemplatesDictionary);
            window.Resources.MergedDictionaries.Add(numberingSetupTemplateDictionary);
        }

        /// <summary>
        /// Adds one dictionary. When it is called after SetTemplateDictionaries, it is merged last,
        /// so its keys take precedence over any matching keys from that set.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        {
            // The dictionary is built and added in a single statement. A load failure therefore
            // throws before the Add, and the window's dictionaries stay unchanged.
            window.Resources.MergedDictionaries.Add(
                new ResourceDictionary
                {
                    Source = new Uri(
                        "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml",
                        UriKind.RelativeOrAbsolute)
                });
        }
    }
}
