/*
 * Samples a cubic Bezier curve at even spacing along its length. The constructor stores the curve
 * as polynomial coefficients and builds a table of cumulative chord lengths. point(t) maps a
 * fraction of the length to the curve parameter through that table.
 */
using UnityEngine;

public class LTBezier {

	public float length;
	private Vector3 a;
	private Vector3 aa;
	private Vector3 bb;
	private Vector3 cc;
	private float len;
	private float[] arcLengths;

	public LTBezier( Vector3 a, Vector3 b, Vector3 c, Vector3 d, float precision ){
		this.a = a;
		// The coefficients let bezierPoint evaluate the cubic in Horner form as ((aa t + bb) t +
		// cc) t + a.
		aa = (-a + 3f*(b-c) + d);
		bb = (3f*(a+c) - 6f*b);
		cc = (3f*(b-a));
		len = 1.0f/precision;
		// With precision 0.1, len is 10 and the table has 11 entries: sample 0 plus ten steps.
		arcLengths = new float[(int)len+1];
		arcLengths[0] = 0;

		Vector3 ov = a;
		Vector3 v ;
		float clen = 0.0f;
		for( int i = 1; i <= len; i++ ) {
		    v = bezierPoint(i * precision);
		    clen += (ov - v).magnitude;
		    this.arcLengths[i] = clen;
		    ov = v;
		}
		length = clen;
	}

	private float map( float u ){
		float targetLength = u * this.arcLengths[ (int)len ];
		int low = 0;
		int high = (int)len;
		int index = 0;
		while( low < high ){
			index = low + (int)((float)(high-low)/2.0f);
			if( this.arcLengths[index] < targetLength ) {
				low = index+1;
			} else {
				high = index;
			}
		}	

		if( this.arcLengths[index] > targetLength ) {
			index--;
		}
		
		if( index < 0 ) {
			index = 0;
		}
					
		// This interpolates linearly within a segment. If the target lies halfway between entries
		// 3 and 4, with len 10, the result is (3 + 0.5) / 10 = 0.35.
		return (index + (targetLength - this.arcLengths[index]) / (this.arcLengths[index+1] - this.arcLengths[index])) / this.len;
	}

	private Vector3 bezierPoint(float t) {
		return ((aa * t + bb) * t + cc) * t + a;
	}
	
	public Vector3 point(float t) {
		return this.bezierPoint( map( t ) );
	}
}
