/*
 * Edit page for one employee. It reads an optional id from the query string, creates a view model,
 * wires the view model's load and save events to the shared busy indicator and message window, and
 * starts loading. Once the load succeeds, the view model becomes the form's data context; after a
 * save succeeds, the page returns to the list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using PELVILIA.Data;
using System.Windows.Navigation;
using PELVILIA.ViewModel;

namespace PELVILIA.Views {
    public partial class Employee : Page {

        private EmployeeViewModel _vm;

        private int _employeeId;

        public Employee() {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e) {
            if(NavigationContext.QueryString.ContainsKey("id")) {
                // Without an id the field keeps its prior value, which is 0 on a new page;
                // int.Parse throws on a non-numeric id.
                _employeeId = int.Parse(NavigationContext.QueryString["id"]);
            }
            _vm = new EmployeeViewModel();
            this.ListenViewModelEvents();
            this.TextboxName.TextChanged += this.Textbox_TextChanged;
            this.TextboxEmail.TextChanged += this.Textbox_TextChanged;
            this.TextboxAddress.TextChanged += this.Textbox_TextChanged;
        }

        /// <summary>
        /// Pushes the text into the bound source on every keystroke, so the view model holds the
        /// current text without waiting for the binding's own update.
        /// </summary>
        private void Textbox_TextChanged(object sender, TextChangedEventArgs e) {
            TextBox textbox = sender as TextBox;
            if(textbox == null) return;
            BindingExpression binding = textbox.GetBindingExpression(TextBox.TextProperty);
            if(binding == null) return;
            binding.UpdateSource();
        }

        private void ListenViewModelEvents() {
            _vm.GetEmployeeStarted += AppHelper.ShowBusy;

            _vm.GetEmployeeFailed += err =>
                                         {
                                             AppHelper.StopBusy();
                                             AppHelper.ShowMessage("Error", err);
                                         };
            _vm.GetEmployeeSuccess += () =>
                                          {
                                              AppHelper.StopBusy();
                                              LayoutRoot.DataContext = _vm;
                                          };

            // The load starts after its Started, Failed and Success handlers are attached, so
            // those events reach them; the save handlers below are attached afterwards.
            _vm.GetEmployee(_employeeId);

            _vm.SaveEmployeeStarted += AppHelper.ShowBusy;
            _vm.SaveEmployeeFailed += err =>
                                          {
                                              AppHelper.StopBusy();
                                              AppHelper.ShowMessage("Error", err);
                                          };
            _vm.SaveEmployeeSuccess += id =>
                                           {
                                               AppHelper.StopBusy();
                                               AppHelper.ShowMessage("Done", string.Format("Employee id '{0}' saved.", id));
                                               // Example: saving id 7 shows "Employee id '7'
                                               // saved." and then navigates to the list.
                                               if (NavigationService != null) NavigationService.Navigate(new Uri("/Employees", UriKind.Relative)); 
                                           };

        }

        private void ButtonBack_Click(object sender, RoutedEventArgs e) {
            if (NavigationService != null && NavigationService.CanGoBack) NavigationService.GoBack();
        }
    }
}
