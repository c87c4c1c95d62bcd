/*
 * Tints the camera through a Colorful HueSaturationValue component on the same GameObject. Each
 * frame, Update moves the component's hue, saturation and value toward a target triple by at most
 * 1. AssigneColorization picks one of seven preset offsets at random and removes its index from
 * indexUsable, so no preset repeats until the pool is empty. SetColorization only records the
 * target and starts the easing, while SetTransparent snaps the component to zero at once.
 * ResetEverithing stops the easing, zeroes the targets, snaps the component to zero and refills
 * the pool.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class ScreensColorization : MonoBehaviour {
		/// <summary>
		/// Each triple holds hue, saturation and value offsets in that order; SetColorization reads
		/// them at indexes 0, 1 and 2.
		/// </summary>
		private List<float> colorTransparent = new List<float>() {0, 0, 0};
		private List<float> color1 = new List<float>() {-10, 0, 0};
		private List<float> color2 = new List<float>() {-25, -20, 0};
		private List<float> color3 = new List<float>() {-160, 0, 0};
		private List<float> color4 = new List<float>() {15, 0, 0};
		private List<float> color5 = new List<float>() {155, -20, -10};
		private List<float> color6 = new List<float>() {95, -30, -10};
		private List<float> color7 = new List<float>() {138, -30, -5};

		/// <summary>
		/// Position 0 to 6 holds color1 to color7, filled in that order by Start.
		/// </summary>
		private List<List<float>> colors = new List<List<float>>();
		/// <summary>
		/// Indexes into colors that have not been used since the last refill.
		/// </summary>
		private List<int> indexUsable = new List<int>();

		private float differenceHue;
		private float differenceSaturation;
		private float differenceValue;
		/// <summary>
		/// True while Update should keep stepping toward the difference values.
		/// </summary>
		private bool isToAnimateSaturation;
	
		// Use this for initialization
		void Start () {
				this.isToAnimateSaturation = false;
				this.differenceHue = 0f;
				this.differenceSaturation = 0f;
				this.differenceValue = 0f;
				this.colors.Add (color1);
				this.colors.Add (color2);
				this.colors.Add (color3);
				this.colors.Add (color4);
				this.colors.Add (color5);
				this.colors.Add (color6);
				this.colors.Add (color7);
				// Start sets a zero target through easing, not SetTransparent, so a nonzero
				// starting setting on the component fades back over several frames.
				this.SetColorization (this.colorTransparent);
				this.RegenerateIndexUsable ();
		}
	
		// Update is called once per frame
		void Update () {
				if (this.isToAnimateSaturation) {
						// Easing stops only once all three channels equal their targets; until
						// then, each frame adjusts every channel.
						if (this.GetComponent<Colorful.HueSaturationValue> ().MasterHue == this.differenceHue &&
								this.GetComponent<Colorful.HueSaturationValue> ().MasterSaturation == this.differenceSaturation &&
								this.GetComponent<Colorful.HueSaturationValue> ().MasterValue == this.differenceValue) {
								print("COLORIZED ");
								this.isToAnimateSaturation = false;
						} else {
								print("COLORIZING ");
								// Each channel moves 1 per frame and ends with the remainder. For
								// example, hue 0 toward -10 takes ten steps of -1, while hue 0
								// toward 2.5 goes to 1, then 2, then 2.5.
								if (this.differenceHue > this.GetComponent<Colorful.HueSaturationValue> ().MasterHue) {
										if (this.differenceHue - this.GetComponent<Colorful.HueSaturationValue> ().MasterHue < 1f) {
												this.GetComponent<Colorful.HueSaturationValue> ().MasterHue += this.differenceHue - this.GetComponent<Colorful.HueSaturationValue> ().MasterHue;
										} else {
												this.GetComponent<Colorful.HueSaturationValue> ().MasterHue += 1f;
										}
								} else if (this.GetComponent<Colorful.HueSaturationValue> ().MasterHue - this.differenceHue < 1f) {
										this.GetComponent<Colorful.HueSaturationValue> ().MasterHue -= this.GetComponent<Colorful.HueSaturationValue> ().MasterHue - this.differenceHue;
								} else {
										this.GetComponent<Colorful.HueSaturationValue> ().MasterHue -= 1f;
								}

								// Saturation follows the same step rule as hue.
								if (this.differenceSaturation > this.GetComponent<Colorful.HueSaturationValue> ().MasterSaturation) {
										if (this.differenceSaturation - this.GetComponent<Colorful.HueSaturationValue> ().MasterSaturation < 1f) {
												this.GetComponent<Colorful.HueSaturationValue> ().MasterSaturation += this.differenceSaturation - this.GetComponent<Colorful.HueSaturationValue> ().MasterSaturation;
										} else {
												this.GetComponent<Colorful.HueSaturationValue> ().MasterSaturation += 1f;
										}
								} else if (this.GetComponent<Colorful.HueSaturationValue> ().MasterSaturation - this.differenceSaturation < 1f) {
										this.GetComponent<Colorful.HueSaturationValue> ().MasterSaturation -= this.GetComponent<Colorful.HueSaturationValue> ().MasterSaturation - this.differenceSaturation;
								} else {
										this.GetComponent<Colorful.HueSaturationValue> ().MasterSaturation -= 1f;
								}

								// Value follows the same step rule as hue.
								if (this.differenceValue > this.GetComponent<Colorful.HueSaturationValue> ().MasterValue) {
										if (this.differenceValue - this.GetComponent<Colorful.HueSaturationValue> ().MasterValue < 1f) {
												this.GetComponent<Colorful.HueSaturationValue> ().MasterValue += this.differenceValue - this.GetComponent<Colorful.HueSaturationValue> ().MasterValue;
										} else {
												this.GetComponent<Colorful.HueSaturationValue> ().MasterValue += 1f;
										}
								} else if (this.GetComponent<Colorful.HueSaturationValue> ().MasterValue - this.differenceValue < 1f) {
										this.GetComponent<Colorful.HueSaturationValue> ().MasterValue -= this.GetComponent<Colorful.HueSaturationValue> ().MasterValue - this.differenceValue;
								} else {
										this.GetComponent<Colorful.HueSaturationValue> ().MasterValue -= 1f;
								}
						}
				}
		}

		public void ResetEverithing() {
				this.isToAnimateSaturation = false;
				this.differenceHue = 0f;
				this.differenceSaturation = 0f;
				this.differenceValue = 0f;
				this.SetTransparent ();
				this.RegenerateIndexUsable ();
		}

		public void RegenerateIndexUsable() {
				// Refills the pool with 0 to 6, one index per preset; the loop bound 7 must match
				// the number of entries in colors.
				if (this.indexUsable.Count > 0) {
						this.indexUsable.Clear ();
				}
				for (int i = 0; i < 7; i++) {
						this.indexUsable.Add (i);
				}
		}

		public void AssigneColorization() {
				// After seven picks the pool is empty, so the eighth call refills it and eases
				// back to zero instead of using a preset. A full cycle is therefore seven tints,
				// then none.
				if (this.indexUsable.Count == 0) {
						this.RegenerateIndexUsable ();
						this.SetColorization (this.colorTransparent);
				} else {
						// Integer Random.Range excludes its upper bound, so any list position can
						// be chosen. Remove works by value, and each index appears once in the
						// pool.
						int index = this.indexUsable [UnityEngine.Random.Range (0, this.indexUsable.Count)];
						print ("INDEXXXXX = " + index);
						this.indexUsable.Remove (index);
						this.SetColorization (this.colors [index]);
				}
		}

		public void SetColorization(List<float> colorToAssigne) {
				// The list must hold at least three entries.
				this.differenceHue = colorToAssigne [0];
				this.differenceSaturation = colorToAssigne [1];
				this.differenceValue = colorToAssigne [2];
				print ("HUE DIFF " + this.differenceHue);
				print ("SATURATION " + this.differenceSaturation);
				print ("VALUE " + this.differenceValue);
				this.isToAnimateSaturation = true;
		}

		public void SetTransparent() {
				// Unlike SetColorization, this changes the component at once and leaves the
				// targets and easing flag untouched, so ResetEverithing clears those first.
				this.GetComponent<Colorful.HueSaturationValue> ().MasterHue = 0f;
				this.GetComponent<Colorful.HueSaturationValue> ().MasterSaturation = 0f;
				this.GetComponent<Colorful.HueSaturationValue> ().MasterValue = 0f;
		}
}
