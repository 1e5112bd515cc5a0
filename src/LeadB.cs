/*
 * Unity component whose empty Start and Update callbacks add no behavior.
 */
using UnityEngine; 

public class LeadB: MonoBehaviour
{	
	void Start (){
		  
	} 
	void Update (){ 

	}
}
