/*
 * Defines the main window, which binds its data grid to an initially empty observable collection
 * of phone rows, and two nested row and message types. A phone row raises change notifications
 * only through its reload text, and setting that text also rewrites the API response, so the grid
 * refreshes both cells.
 */
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace GetcodePA
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // An empty ObservableCollection lets rows added later appear in the grid without
            // rebinding.
            dataGrid.ItemsSource = new ObservableCollection<PhoneData>();
        }

        /// <summary>
        /// One table row per phone number; only ReloadApiResponse raises change notifications,
        /// for itself and for the ApiResponse it rewrites.
        /// </summary>
        public class PhoneData : INotifyPropertyChanged
        {
            public int STT { get; set; }
            public string PhoneNumber { get; set; }
            public string ApiResponse { get; set; }
            public string SmsCode { get; set; }
            private string _reloadApiResponse;
            public string ReloadApiResponse
            {
                get => _reloadApiResponse;
                set
                {
                    // Skipping equal values avoids redundant notifications, so setting "OK" twice
                    // rewrites ApiResponse only once.
                    if (_reloadApiResponse != value)
                    {
                        _reloadApiResponse = value;
                        OnPropertyChanged(nameof(ReloadApiResponse));
                        UpdateApiResponse();
                    }
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void OnPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            private void UpdateApiResponse()
            {
                // A reload value of "123" yields "123 - Done Reload SMS", and a null value yields
                // " - Done Reload SMS".
                ApiResponse = ReloadApiResponse + " - Done Reload SMS";
                OnPropertyChanged(nameof(ApiResponse));
            }
        }

        public class SmsData
        {
            public string brandname { get; set; }
            public string Content { get; set; }
            public string time { get; set; }
            public string timestamp { get; set; }
        }
    }
}
