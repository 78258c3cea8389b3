/*
 * Material entry for an applied effect that carries one extra numeric Value.
 */
namespace MovieMaker.Models.Model.ProjectManagementModel
{
    public class EffectModel : MaterialBase
    {
        public double Value { get; set; }
    }
}
