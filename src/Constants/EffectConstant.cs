/*
 * Holds the "AR Stickers" effect name as one shared string constant.
 */
namespace MovieMaker.Models.Constants
{
    public class EffectConstant
    {
        public const string AR_Stickers = "AR Stickers";
    }
}
