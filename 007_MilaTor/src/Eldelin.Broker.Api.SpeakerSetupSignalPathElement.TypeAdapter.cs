/// <summary>
/// Gives the Zendazo runtime three read-only flags of a SpeakerSetupSignalPathElement, each wrapped
/// with MakeDynamic. The exposed names has_phase, has_gain and has_distance map to
/// HasPhaseAdjustment, HasGainAdjustment and HasDistanceAdjustment.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_SpeakerSetupSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_has_phase(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SpeakerSetupSignalPathElement)by).HasPhaseAdjustment);
  }
  
  public static Zendazo.Runtime.Value property_get_has_gain(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SpeakerSetupSignalPathElement)by).HasGainAdjustment);
  }
  
  public static Zendazo.Runtime.Value property_get_has_distance(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SpeakerSetupSignalPathElement)by).HasDistanceAdjustment);
  }
}
