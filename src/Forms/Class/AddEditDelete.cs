using System;
using System.Data;
using System.Windows.Controls;
using ValdaNo.Forms;

namespace ValdaNo.Forms.Class
{
    /// <summary>
    /// Each call uses a new context whose Entry attaches obj and marks it, so SaveChanges writes
    /// only that object. A failed save throws, so the caller stops and App shows the error.
    /// </summary>
    internal class AddEditDelete
    {
        public void Delete(object obj)
        {
            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                ctx.Entry(obj).State = System.Data.Entity.EntityState.Deleted;
                ctx.SaveChanges();
            }
        }
        public void Add(object obj)
        {
            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                ctx.Entry(obj).State = System.Data.Entity.EntityState.Added;
                ctx.SaveChanges();
            }
        }
        public void Edit(object obj)
        {
            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                ctx.Entry(obj).State = System.Data.Entity.EntityState.Modified;
                ctx.SaveChanges();
            }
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
