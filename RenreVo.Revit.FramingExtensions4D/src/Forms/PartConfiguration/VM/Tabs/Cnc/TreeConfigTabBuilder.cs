/*
 * Builds any tab type derived from MouseMoveChangeImageTabBase from values collected through
 * chained setters. Build creates a T through its public parameterless constructor, so that
 * constructor runs first. Build then overwrites the tag, names, image path and name, and outer
 * image flag with the builder's values, and calls SetDefaultImages.
 */
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class TreeConfigTabBuilder<T> where T : MouseMoveChangeImageTabBase
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Default image folder and name, used when SetBaseImagePath or SetBaseImageName is not
        /// called.
        /// </summary>
        private string _baseImagePath = @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        private string _baseImageName = "CNC_Mark_Tab";
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private object _dataContext;

        public TreeConfigTabBuilder<T> SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetBaseImagePath(string baseImagePath)
        {
            _baseImagePath = baseImagePath;
            return this;
        }

        public TreeConfigTabBuilder<T> SetBaseImageName(string baseImageName)
        {
            _baseImageName = baseImageName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetTabOutterImageVisible(bool tabOutterImageVisible)
        {
            _tabOutterImageVisible = tabOutterImageVisible;
            return this;
        }

        public TreeConfigTabBuilder<T> SetGroupBoxDisplayName(string groupBoxDisplayName)
        {
            _groupBoxDisplayName = groupBoxDisplayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        public T Build()
        {
            // Activator.CreateInstance<T> needs a public parameterless constructor. A type such as
            // ExteriorSheatingNailingTab, whose only constructor takes parameters, throws
            // MissingMethodException here.
            var result = Activator.CreateInstance<T>();
            // These assignments overwrite whatever T's constructor set, including with null for
            // any value that was never set. For example, building CncNailingTab without
            // SetDisplayName replaces its localized name with null.
            result.TAG = _tagName;
            result.DisplayName = _displayName;
            result.BaseImagePath = _baseImagePath;
            result.BaseImageName = _baseImageName;
            result.TabOutterImageVisible = _tabOutterImageVisible;
            result.GroupBoxDisplayName = _groupBoxDisplayName;
            
            // Called again after the builder's image path and name are assigned, so the images
            // match those values and not the ones T's constructor chose.
            result.SetDefaultImages();
            
            // Data is replaced only when a data context was given. Otherwise the value T's
            // constructor left in place is kept.
            if (_dataContext != null)
            {
                result.Data = _dataContext;
            }
            return result;
        }
    }
}
