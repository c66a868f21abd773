/*
 * Turns StaffCaptainEntity objects into ApiCaptainModel instances, one model per entity, copied
 * field by field. The list converter applies the single-entity converter to each element.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Synergy.WebData.Business
{
    public class ApiCaptainModel
    {
        public string Email { get; set; }
        public DateTime EventDate { get; set; }
        public int EventId { get; set; }
        public string MobileNumber { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Password is not copied from the entity, so whoever serializes this model does not send
        /// it.
        /// </summary>
        public string Password { get; set; }

        public string Source { get; set; }
        public int StaffPk { get; set; }

        /// <summary>
        /// Copies seven fields across and sets Password to null. A null entity throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public static ApiCaptainModel ConvertStaffCaptainEntity(StaffCaptainEntity entity)
        {
            return new ApiCaptainModel
            {
                Email = entity.Email,
                EventDate = entity.EventDate,
                EventId = entity.EventId,
                MobileNumber = entity.MobileNumber,
                Name = entity.Name,
                Password = null,
                Source = entity.Source,
                StaffPk = entity.StaffPk
            };
        }

        public static List<ApiCaptainModel> ConvertStaffCaptainEntityList(IEnumerable<StaffCaptainEntity> entityList)
        {
            // Keeps the input order and returns an empty list for an empty sequence. A null
            // sequence makes Select throw ArgumentNullException.
            return entityList.Select(ConvertStaffCaptainEntity).ToList();
        }
    }
}
