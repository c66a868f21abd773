/*
 * Holds one shared AutoMapper IMapper built on the first Initialize call. Later calls do nothing,
 * and Mapper stays null until Initialize has run.
 */
using AutoMapper;

namespace Synergy.WebData.Business
{
    public static class MyMapper
    {
        private static bool _isInitialized;

        public static AutoMapper.IMapper Mapper { get; private set; }

        public static void Initialize()
        {
            if (!(_isInitialized))
            {
                // The entity and the display view map in both directions; the Dto map goes only
                // from the entity.
                Mapper = new MapperConfiguration(cfg => {
                    cfg.CreateMap<ItemImageLinkEntity, ItemImageLinkDisplayView>();
                    cfg.CreateMap<ItemImageLinkDisplayView, ItemImageLinkEntity>();
                    cfg.CreateMap<ItemImageLinkEntity, ItemImageLinkDto>();
                }).CreateMapper();

                _isInitialized = true;
            }
        }
    }
}
