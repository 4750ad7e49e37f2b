using System.ComponentModel;
using System.Runtime.CompilerServices;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace RenreVo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Plain tab of a tree node. Every property notifies, so a tab whose images are picked again
    /// after a settings change shows the new ones. A tab starts visible.
    /// </summary>
    public class TreeViewTabProviderBase : ITreeViewTabProvider, INotifyPropertyChanged
    {
        private string _tag;
        private string _displayName;
        private string _groupBoxDisplayName;
        private string _tabInnerImage;
        private string _tabOutterImage;
        private bool _tabOutterImageVisible = true;
        private bool _isVisible = true;
        private object _data;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TAG
        {
            get => _tag;
            set => SetField(ref _tag, value);
        }

        public string DisplayName
        {
            get => _displayName;
            set => SetField(ref _displayName, value);
        }

        public string GroupBoxDisplayName
        {
            get => _groupBoxDisplayName;
            set => SetField(ref _groupBoxDisplayName, value);
        }

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set => SetField(ref _tabInnerImage, value);
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set => SetField(ref _tabOutterImage, value);
        }

        public bool TabOutterImageVisible
        {
            get => _tabOutterImageVisible;
            set => SetField(ref _tabOutterImageVisible, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => SetField(ref _isVisible, value);
        }

        public object Data
        {
            get => _data;
            set => SetField(ref _data, value);
        }

        protected void SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged(propertyName);
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
