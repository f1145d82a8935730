/*
 * Links a source country to a destination, with a frequency and per-route timing and direction
 * state.
 */
using UnityEngine;

public class TravelRoute {
	public Country source;
	public Country destination;
	public float frequency;

	public float currentTime = 0;
	public bool initialised = false;
	public bool forward = true;
	
	public TravelRoute(float freq) {
		frequency = freq;
	}

}
