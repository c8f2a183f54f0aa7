/*
 * Manages seed allocations given to senior representatives and the farmer trials drawn from them.
 * An allocation starts with RemainingQuantity equal to Quantity, and RegisterTrial lowers it. As a
 * result, GetAllocation lists only allocations whose remainder still equals the quantity, while
 * GetPenginForTrials lists those with any stock left. Delete only clears IsActive, which hides a
 * row from all four list methods. Each call uses its own context, read methods load employee and
 * product with Include, and any exception becomes an empty list or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using System.Data.Entity;
using SS.Utils;

namespace PRINETOR.Services
{
    public class SeedsAllocationService
    {
        #region Seeds
        /// <summary>
        /// The newest AllocationDate comes first. Quantity 10 with Remaining 10 is listed; after a
        /// trial leaves Remaining 6, it is not.
        /// </summary>
        public static List<splan_seeds_allocation_header> GetAllocation()
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // Include loads employee and product with the rows, so callers can read them
                    // after the context is disposed.
                    return context.splan_seeds_allocation_header.Include(c => c.evsaro_employee_master)
                        .Include(p => p.evsaro_product_master)
                        .Where(r => r.RemainingQuantity == r.Quantity && r.IsActive == true)
                        .OrderByDescending(o => o.AllocationDate).ToList();
                }
            }
            catch (Exception)
            {
                return new List<splan_seeds_allocation_header>();
            }
        }

        /// <summary>
        /// The filters are combined with AND, and a null argument adds no filter. Passing all nulls
        /// gives the same rows as the parameterless overload.
        /// </summary>
        public static List<splan_seeds_allocation_header> GetAllocation(DateTime? FromDate, DateTime? ToDate, Int64? ProductId, Int64? SeniorRepresentativeId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var sp = context.splan_seeds_allocation_header.Include(c => c.evsaro_employee_master)
                        .Include(p => p.evsaro_product_master)
                        .Where(r => r.RemainingQuantity == r.Quantity && r.IsActive == true);
                    // The range applies only when both dates are given; one date alone adds no
                    // date filter. Bounds are inclusive and compared as full date-time values, so
                    // a ToDate at midnight leaves out later times on that day.
                    if (FromDate.HasValue && ToDate.HasValue)
                        sp = sp.Where(o=> o.AllocationDate >= FromDate && o.AllocationDate <= ToDate);
                    if (ProductId.HasValue)
                        sp = sp.Where(o=>o.ProductID == ProductId);
                    if (SeniorRepresentativeId.HasValue)
                        sp = sp.Where(o=>o.SeniorRepresentativeID == SeniorRepresentativeId);

                    return sp.OrderByDescending(o => o.AllocationDate).ToList();
                }
            }
            catch (Exception)
            {
                return new List<splan_seeds_allocation_header>();
            }
        }


        /// <summary>
        /// Like GetAllocation, this keeps active allocations only, but with any stock left.
        /// </summary>
        public static List<splan_seeds_allocation_header> GetPenginForTrials()
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.splan_seeds_allocation_header.Include(c=> c.evsaro_employee_master)
                        .Include(p=>p.evsaro_product_master)
                        .Where(r => r.RemainingQuantity > 0 && r.IsActive == true)
                        .OrderByDescending(o => o.AllocationDate).ToList();
                }
            }
            catch (Exception)
            {
                return new List<splan_seeds_allocation_header>();
            }
        }

        /// <summary>
        /// Takes the same optional filters as the GetAllocation overload, applied on top of the
        /// stock-left condition.
        /// </summary>
        public static List<splan_seeds_allocation_header> GetPenginForTrials(DateTime? FromDate, DateTime? ToDate, Int64? ProductId, Int64? SeniorRepresentativeId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // RemainingQuantity > 0 keeps partly used allocations, such as Quantity 10
                    // with Remaining 6, which GetAllocation drops.
                    var sp = context.splan_seeds_allocation_header.Include(c => c.evsaro_employee_master)
                        .Include(p => p.evsaro_product_master)
                        .Where(r => r.RemainingQuantity > 0 && r.IsActive == true);
                    if (FromDate.HasValue && ToDate.HasValue)
                        sp = sp.Where(o => o.AllocationDate >= FromDate && o.AllocationDate <= ToDate);
                    if (ProductId.HasValue)
                        sp = sp.Where(o => o.ProductID == ProductId);
                    if (SeniorRepresentativeId.HasValue)
                        sp = sp.Where(o => o.SeniorRepresentativeID == SeniorRepresentativeId);

                    return sp.OrderByDescending(o => o.AllocationDate).ToList();
                }
            }
            catch (Exception)
            {
                return new List<splan_seeds_allocation_header>();
            }
        }

        /// <summary>
        /// Unlike the list methods, this does not check IsActive, so soft-deleted allocations are
        /// still found by ID. A missing ID gives null.
        /// </summary>
        public static splan_seeds_allocation_header GetById(Int64 Id)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.splan_seeds_allocation_header.Include(c => c.evsaro_employee_master)
                        .Include(p => p.evsaro_product_master)
                        .FirstOrDefault(u => u.ID == Id);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Creates an active allocation whose RemainingQuantity starts equal to Quantity, so it
        /// shows in GetAllocation until a trial draws from it.
        /// </summary>
        public static splan_seeds_allocation_header Save(
            DateTime? AllocationDate, string SeedsSuppliedBy, Int64 SeniorRepresentativeId, Int64 ProductId,
            string GrainSize, decimal PlantHeight, int DuratioInDays, decimal Quantity,
            int FeedbackDuration)
        {
            try
            {
                splan_seeds_allocation_header newSeedAllocation = new splan_seeds_allocation_header()
                {
                    AllocationDate = AllocationDate,
                    SeedsSuppliedBy = SeedsSuppliedBy,
                    SeniorRepresentativeID = SeniorRepresentativeId,
                    ProductID = ProductId,
                    GrainSize = GrainSize,
                    PlantHeight = PlantHeight,
                    DuratioInDays = DuratioInDays,
                    Quantity = Quantity,
                    RemainingQuantity = Quantity,
                    FeedbackDuration = FeedbackDuration,
                    IsActive = true
                };
                // The entity is built before the context exists and added only here. Any failure,
                // including in SaveChanges, makes the method return null.
                using (ServerEntities context = new ServerEntities())
                {
                    context.splan_seeds_allocation_header.Add(newSeedAllocation);
                    context.SaveChanges();
                }

                // The same instance that was added is returned; once the context is disposed it is
                // no longer tracked.
                return newSeedAllocation;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Only updates an existing row; nothing is added here. An unknown ID leaves updateEntity
        /// null, so the first assignment throws and the method returns null.
        /// </summary>
        public static splan_seeds_allocation_header SaveOrUpdate(
            Int64 ID, DateTime? AllocationDate, string SeedsSuppliedBy, Int64 SeniorRepresentativeId, Int64 ProductId,
            string GrainSize, decimal PlantHeight, int DuratioInDays, decimal Quantity,
            int FeedbackDuration)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var updateEntity = context.splan_seeds_allocation_header.FirstOrDefault(u => u.ID == ID);
                    updateEntity.AllocationDate = AllocationDate;
                    updateEntity.SeedsSuppliedBy = SeedsSuppliedBy;
                    updateEntity.SeniorRepresentativeID = SeniorRepresentativeId;
                    updateEntity.ProductID = ProductId;
                    updateEntity.GrainSize = GrainSize;
                    updateEntity.PlantHeight = PlantHeight;
                    updateEntity.DuratioInDays = DuratioInDays;
                    updateEntity.Quantity = Quantity;
                    // RemainingQuantity is reset to the new Quantity, so amounts earlier trials
                    // took off no longer show. For example, Quantity 10 with Remaining 6, edited
                    // to 12, becomes Remaining 12.
                    updateEntity.RemainingQuantity = Quantity;
                    updateEntity.FeedbackDuration = FeedbackDuration;

                    // IsActive is left as it was, so editing a deleted allocation does not bring
                    // it back into the lists.
                    context.SaveChanges();
                    return updateEntity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Soft delete through IsActive. The row is kept, and the lists, GetPenginForTrials too, leave
        /// it out.
        /// </summary>
        public static splan_seeds_allocation_header Delete(Int64 ID)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // An unknown ID makes the next line throw; the catch returns null and nothing
                    // changes.
                    var updateEntity = context.splan_seeds_allocation_header.FirstOrDefault(u => u.ID == ID);
                    updateEntity.IsActive = false;
                    context.SaveChanges();
                    return updateEntity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        } 
        #endregion
        #region Trial
        /// <summary>
        /// Registers a trial with StatusId 1 and IsActive true, and takes its SeedQuantity off the
        /// allocation's RemainingQuantity in the same save, without checking what is left.
        /// </summary>
        public static splan_connect_seed_trial_header RegisterTrial(
            Int64 AllocationId, string FarmerName, string FarmerConcatNo, string FarmerAddress, string FarmerLocation,
            string FarmerPincode, Int64 CustomerId, Int64? RetailerId, decimal SeedQuantity, decimal? EstimatedSaleVolume,
            Int64 ObservedBy)
        {
            try
            {
                // FarmerConcatNo is stored as FarmerMobileNo and EstimatedSaleVolume as
                // EstSaleVolume. Every trial created here gets StatusId 1.
                splan_connect_seed_trial_header newSeedTrial = new splan_connect_seed_trial_header()
                {
                    AllocationID = AllocationId,
                    FarmerName = FarmerName,
                    FarmerMobileNo = FarmerConcatNo,
                    FarmerAddress = FarmerAddress,
                    FarmerLocation = FarmerLocation,
                    FarmerPinCode = FarmerPincode,
                    CustomerID = CustomerId,
                    RetailerID = RetailerId,
                    SeedQuantity = SeedQuantity,
                    EstSaleVolume = EstimatedSaleVolume,
                    StatusId = 1,
                    ObservedBy = ObservedBy,
                    IsActive = true
                };
                using (ServerEntities context = new ServerEntities())
                {
                    context.splan_connect_seed_trial_header.Add(newSeedTrial);
                    // The deduction is saved with the new trial by the single SaveChanges below,
                    // so the two are written together or not at all. For example, Remaining 10 and
                    // SeedQuantity 4 leave 6. An unknown AllocationId makes Find return null, this
                    // line throws, and no trial is stored.
                    context.splan_seeds_allocation_header.Find(AllocationId).RemainingQuantity -= SeedQuantity;
                    context.SaveChanges();
                }

                // A null return means neither the trial nor the deduction was saved.
                return newSeedTrial;
            }
            catch (Exception)
            {
                return null;
            }
        } 
        #endregion

    }
}
