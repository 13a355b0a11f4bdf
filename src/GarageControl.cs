/*
 * Shows and hides nine numbered colour-selection panels, each made of an icinColorsel object plus
 * the BG, R, G and B objects with the same number, along with a pair of On/Off objects. Each
 * public method is parameterless and handles one group. The PaintOn form activates the panel's
 * five objects and the Off object and hides the On object, and the PaintOff form sets all seven to
 * the opposite states. No state is kept in code: whether a panel is open is just which GameObjects
 * are active. Groups are independent, so opening one panel leaves any other open panel as it was.
 */
using UnityEngine;
public class GarageControl : MonoBehaviour 
{
	/// <summary>
	/// The following fields repeat this five-object layout for groups 2 to 9. Each group is touched
	/// only by its own PaintOn/PaintOff pair, and every field must be assigned in the Inspector for
	/// those calls to work.
	/// </summary>
	public GameObject GolficinColorsel;
	public GameObject BG1;
	public GameObject R1;
	public GameObject G1;
	public GameObject B1;
	public GameObject FordicinColorsel;
	public GameObject BG2;
	public GameObject R2;
	public GameObject G2;
	public GameObject B2;
	public GameObject VolvoicinColorsel;
	public GameObject BG3;
	public GameObject R3;
	public GameObject G3;
	public GameObject B3;
	public GameObject BentleyicinColorsel;
	public GameObject BG4;
	public GameObject R4;
	public GameObject G4;
	public GameObject B4;
	public GameObject DodgeicinColorsel;
	public GameObject BG5;
	public GameObject R5;
	public GameObject G5;
	public GameObject B5;
	public GameObject AudiicinColorsel;
	public GameObject BG6;
	public GameObject R6;
	public GameObject G6;
	public GameObject B6;
	public GameObject PorscheicinColorsel;
	public GameObject BG7;
	public GameObject R7;
	public GameObject G7;
	public GameObject B7;
	public GameObject FerrariicinColorsel;
	public GameObject BG8;
	public GameObject R8;
	public GameObject G8;
	public GameObject B8;
	public GameObject BMWicinColorsel;
	public GameObject BG9;
	public GameObject R9;
	public GameObject G9;
	public GameObject B9;
	/// <summary>
	/// There is one On/Off pair per group, in the same order as the panels above. After a call to
	/// that group's methods, exactly one object of the pair is active: the On object while the
	/// panel is hidden, and the Off object while it is shown.
	/// </summary>
	public GameObject GolfOn;
	public GameObject GolfOff;
	public GameObject FordOn;
	public GameObject FordOff;
	public GameObject VolvoOn;
	public GameObject VolvoOff;
	public GameObject BentleyOn;
	public GameObject BentleyOff;
	public GameObject DodgeOn;
	public GameObject DodgeOff;
	public GameObject AudiOn;
	public GameObject AudiOff;
	public GameObject PorscheOn;
	public GameObject PorscheOff;
	public GameObject FerrariOn;
	public GameObject FerrariOff;
	public GameObject BmwOn;
	public GameObject BmwOff;

	/// <summary>
	/// Opens group 1. Calling it again while the panel is open changes nothing, because SetActive
	/// sets a target state rather than toggling. If a field is unassigned, the call on it throws,
	/// and objects changed earlier in the method stay changed.
	/// </summary>
	public void PaintOnGolf()
	{
		GolficinColorsel.SetActive (true);
		BG1.SetActive (true);
		B1.SetActive (true);
		G1.SetActive (true);
		R1.SetActive (true);
		GolfOff.SetActive (true);
		GolfOn.SetActive (false);
	}
	/// <summary>
	/// Closes group 1 by setting the same seven objects to the opposite states. After it runs, the
	/// panel is hidden and the On object is shown, whatever the states were before.
	/// </summary>
	public void PaintOffGolf()
	{
		GolficinColorsel.SetActive (false);
		BG1.SetActive (false);
		B1.SetActive (false);
		G1.SetActive (false);
		R1.SetActive (false);
		GolfOff.SetActive (false);
		GolfOn.SetActive (true);
	}
	/// <summary>
	/// Groups 2 to 9 repeat the group 1 pattern with their own numbered fields. A change to one
	/// group's layout has to be copied to each pair by hand.
	/// </summary>
	public void PaintOnFord()
	{
		FordicinColorsel.SetActive (true);
		BG2.SetActive (true);
		B2.SetActive (true);
		G2.SetActive (true);
		R2.SetActive (true);
		FordOff.SetActive (true);
		FordOn.SetActive (false);
	}
	public void PaintOffFord()
	{
		FordicinColorsel.SetActive (false);
		BG2.SetActive (false);
		B2.SetActive (false);
		G2.SetActive (false);
		R2.SetActive (false);
		FordOff.SetActive (false);
		FordOn.SetActive (true);
	}
	public void PaintOnVolvo()
	{
		VolvoicinColorsel.SetActive (true);
		BG3.SetActive (true);
		B3.SetActive (true);
		G3.SetActive (true);
		R3.SetActive (true);
		VolvoOff.SetActive (true);
		VolvoOn.SetActive (false);
	}
	public void PaintOffVolvo()
	{
		VolvoicinColorsel.SetActive (false);
		BG3.SetActive (false);
		B3.SetActive (false);
		G3.SetActive (false);
		R3.SetActive (false);
		VolvoOff.SetActive (false);
		VolvoOn.SetActive (true);
	}
	public void PaintOnBentley()
	{
		BentleyicinColorsel.SetActive (true);
		BG4.SetActive (true);
		B4.SetActive (true);
		G4.SetActive (true);
		R4.SetActive (true);
		BentleyOff.SetActive (true);
		BentleyOn.SetActive (false);
	}
	public void PaintOffBentley()
	{
		BentleyicinColorsel.SetActive (false);
		BG4.SetActive (false);
		B4.SetActive (false);
		G4.SetActive (false);
		R4.SetActive (false);
		BentleyOff.SetActive (false);
		BentleyOn.SetActive (true);
	}
	public void PaintOnDodge()
	{
		DodgeicinColorsel.SetActive (true);
		BG5.SetActive (true);
		B5.SetActive (true);
		G5.SetActive (true);
		R5.SetActive (true);
		DodgeOff.SetActive (true);
		DodgeOn.SetActive (false);
	}
	public void PaintOffDodge()
	{
		DodgeicinColorsel.SetActive (false);
		BG5.SetActive (false);
		B5.SetActive (false);
		G5.SetActive (false);
		R5.SetActive (false);
		DodgeOff.SetActive (false);
		DodgeOn.SetActive (true);
	}
	public void PaintOnAudi()
	{
		AudiicinColorsel.SetActive (true);
		BG6.SetActive (true);
		B6.SetActive (true);
		G6.SetActive (true);
		R6.SetActive (true);
		AudiOff.SetActive (true);
		AudiOn.SetActive (false);
	}
	public void PaintOffAudi()
	{
		AudiicinColorsel.SetActive (false);
		BG6.SetActive (false);
		B6.SetActive (false);
		G6.SetActive (false);
		R6.SetActive (false);
		AudiOff.SetActive (false);
		AudiOn.SetActive (true);
	}
	public void PaintOnPorsche()
	{
		PorscheicinColorsel.SetActive (true);
		BG7.SetActive (true);
		B7.SetActive (true);
		G7.SetActive (true);
		R7.SetActive (true);
		PorscheOff.SetActive (true);
		PorscheOn.SetActive (false);
	}
	public void PaintOffPorsche()
	{
		PorscheicinColorsel.SetActive (false);
		BG7.SetActive (false);
		B7.SetActive (false);
		G7.SetActive (false);
		R7.SetActive (false);
		PorscheOff.SetActive (false);
		PorscheOn.SetActive (true);
	}
	public void PaintOnFerrari()
	{
		FerrariicinColorsel.SetActive (true);
		BG8.SetActive (true);
		B8.SetActive (true);
		G8.SetActive (true);
		R8.SetActive (true);
		FerrariOff.SetActive (true);
		FerrariOn.SetActive (false);
	}
	public void PaintOffFerrari()
	{
		FerrariicinColorsel.SetActive (false);
		BG8.SetActive (false);
		B8.SetActive (false);
		G8.SetActive (false);
		R8.SetActive (false);
		FerrariOff.SetActive (false);
		FerrariOn.SetActive (true);
	}
	/// <summary>
	/// The group 9 methods are named by suffix rather than number. The only link between them and
	/// the BG9, R9, G9 and B9 fields is the shared pattern.
	/// </summary>
	public void PaintOnBmw()
	{
		BMWicinColorsel.SetActive (true);
		BG9.SetActive (true);
		B9.SetActive (true);
		G9.SetActive (true);
		R9.SetActive (true);
		BmwOff.SetActive (true);
		BmwOn.SetActive (false);
	}
	/// <summary>
	/// Closing a group that is already closed leaves every object as it is. The method only sets
	/// states and never reads them.
	/// </summary>
	public void PaintOffBmw()
	{
		BMWicinColorsel.SetActive (false);
		BG9.SetActive (false);
		B9.SetActive (false);
		G9.SetActive (false);
		R9.SetActive (false);
		BmwOff.SetActive (false);
		BmwOn.SetActive (true);
	}
}
