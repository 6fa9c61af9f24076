namespace PELVILIA.ViewModel.Data
{
    /// <summary>
    /// One row of the employee list; the grid makes a column of each property, and the Edit link
    /// carries Id.
    /// </summary>
    public class EmployeeBasic
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string Address { get; set; }
    }
}
