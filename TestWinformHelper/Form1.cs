/*
 * When the form loads, it connects through DAO, fetches one Contact by its two key values and
 * passes the contact and the form to WinFormHelper.FillForm. Every exception ends in a message
 * box.
 */
namespace TestWinformHelper {
	using System;
	using System.Globalization;
	using System.Windows.Forms;
	using Normal;

	public partial class Form1 : Form {
		public Form1() {
			InitializeComponent();
		}

		private void Form1_Load(object sender, EventArgs e) {
			try {
				DAO<Contact> dao = null;
				try {
					dao = new DAO<Contact>("data source=.;initial catalog=AdventureWorks;user id=adworks;password=<password>", DatabaseType.MsSQL);
				} catch {
				}
				// This runs even when the first attempt succeeded, so a working SQLEXPRESS
				// connection replaces it. If both constructors throw, dao stays null and FindById
				// throws into the outer handler.
				try {
					dao = new DAO<Contact>("data source=.\\SQLEXPRESS;initial catalog=AdventureWorks;user id=adworks;password=<password>", DatabaseType.MsSQL);
				} catch {
				}

				// The values follow the order in which Contact declares its Id-marked properties:
				// ContactID first, then EmailAddress.
				object[] ids = new object[2];
				ids[0] = 157;
				ids[1] = "test@mail.example";
				Contact contact = dao.FindById(ids);
				if (contact != null) {
					WinFormHelper<Contact> helper = new WinFormHelper<Contact>(CultureInfo.CurrentCulture);
					helper.FillForm(this, contact);
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}
	}
}
