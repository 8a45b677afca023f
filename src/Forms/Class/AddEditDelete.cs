using System;
using System.Data;
using System.Windows.Controls;
using ValdaNo.Forms;

namespace ValdaNo.Forms.Class
{
    /// <summary>
    /// Each call uses a new context whose Entry attaches obj and marks it, so SaveChanges writes
    /// only that object. Any exception is discarded, so callers cannot tell whether it saved.
    /// </summary>
    internal class AddEditDelete
    {
        public void Delete(object obj)
        {
            try
            {
                ValdaNoEntities ctx = new ValdaNoEntities();
                ctx.Entry(obj).State = System.Data.Entity.EntityState.Deleted;
                ctx.SaveChanges();
            }
            catch { }
        }
        public void Add(object obj)
        {
            try
            {
                ValdaNoEntities ctx = new ValdaNoEntities();
                ctx.Entry(obj).State = System.Data.Entity.EntityState.Added;
                ctx.SaveChanges();
            }
            catch { }
        }
        public void Edit(object obj)
        {
            try
            {
                ValdaNoEntities ctx = new ValdaNoEntities();
                ctx.Entry(obj).State = System.Data.Entity.EntityState.Modified;
                ctx.SaveChanges();
            }
            catch { }
        }
        /// <summary>
        /// Returns 0 when no row is selected or the item is not a DataRowView; DBID names the
        /// column read.
        /// </summary>
        public double Selection(object sender, string DBID)
        {
            double i = 0;
            DataGrid dataGrid = (DataGrid)sender;
            DataRowView dataRow = dataGrid.SelectedItem as DataRowView;
            if (dataRow != null)
            {
                i = Convert.ToDouble(dataRow[DBID]);
            }
            return i;
        }
    }
}
