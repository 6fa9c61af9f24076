/*
 * List page. Each navigation creates a view model, subscribes to its load events and starts the
 * load, and the results fill the data grid. Row links and the new-employee button navigate to the
 * edit page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using PELVILIA.Data;
using PELVILIA.ViewModel;
using PELVILIA.ViewModel.Data;
using HyperlinkButton = System.Windows.Controls.HyperlinkButton;

namespace PELVILIA.Views
{
    public partial class Employees : Page
    {
        public Employees()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            var vm = new EmployeesViewModel();
            vm.LoadEmployeesStarted += AppHelper.ShowBusy;
            vm.LoadEmployeesSuccess += employees =>
                                           {
                                               AppHelper.StopBusy();
                                               LayoutRoot.DataContext = vm;
                                               // Wrapping the list in a PagedCollectionView lets
                                               // the DataGrid sort and group over it.
                                               var dataView = new PagedCollectionView(employees);
                                               DataGridEmployees.ItemsSource = dataView;
                                           };

            vm.LoadEmployeesFailed += reason =>
                                          {
                                              AppHelper.StopBusy();
                                              // The empty title leaves the window's first line
                                              // blank above the reason.
                                              AppHelper.ShowMessage(string.Empty, reason);
                                          };
            vm.LoadEmployees();
        }

        private void ButtonNewEmployee_Click(object sender, RoutedEventArgs e) {
            // No id is passed, so the edit page keeps its default id of 0.
            if(NavigationService != null) NavigationService.Navigate(new System.Uri("/Employee", UriKind.Relative));
        }

        private void HyperlinkButtonEmployee_OnClick(object sender, RoutedEventArgs e) {
            var hyperlinkButton = (HyperlinkButton) sender;
           // The link's Tag supplies the id; for example, a Tag of 42 yields /Employee?id=42.
           if (NavigationService != null)
               NavigationService.Navigate(new System.Uri("/Employee?id=" + hyperlinkButton.Tag, UriKind.Relative));
        }
    }
}
