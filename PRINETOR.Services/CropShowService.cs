/*
 * Lists crop show headers and soft-deletes them by status. Delete sets StatusId to zero, and
 * GetAll leaves out rows with that status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace PRINETOR.Services
{
    using PRINETOR.ServerData;
    public class CropShowService
    {
        public static List<connect_crop_show_header> GetAll()
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // Status 0 marks a deleted show; only positive statuses are listed.
                    return context.connect_crop_show_header.Where(r => r.StatusId > 0).OrderByDescending(o => o.ShowNo).ToList();
                }
            }
            catch (Exception)
            {
                return new List<connect_crop_show_header>();
            }
        }

        public static connect_crop_show_header Delete(Int64 ID)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // An unknown ID leaves UpdateEntity null, so the assignment below throws and
                    // the catch returns null with nothing saved.
                    var UpdateEntity = context.connect_crop_show_header.FirstOrDefault(u => u.ID == ID);
                    UpdateEntity.StatusId = 0;                  
                    context.SaveChanges();
                    return UpdateEntity;
                }
            }
            catch(Exception)
            {
                return null;
            }
        }

    }
}
