/*
 * Sells the character selected in Controller.Player for coins from Controller.totalAmount. Every
 * frame, Update copies that character's owned flag (1 or 0) into buttonActive. OnGUI draws the buy
 * button only while the flag reads not owned. A click runs Button, which checks the selected
 * character's price, then subtracts it, marks the character owned and plays the buy clip. When
 * funds fall short, it plays the cant clip instead.
 */
using System;using UnityEngine;public class Selection_Button_BuyNow : MonoBehaviour {

public float native_width = 1920;
public float native_height = 1080;
public float xPositionPortrait = 1f;
public float yPositionPortrait = 1f;
public float xSizePortrait = 1f;
public float ySizePortrait = 1f;
public float xPositionLandScape = 1f;
public float yPositionLandScape = 1f;
public float xSizeLandScape = 1f;
public float ySizeLandScape = 1f;
public GUISkin guiSkin;
public GUIStyle style_1;
public int depth = 1;
/// <summary>
/// True while the selected character is owned; the buy button is hidden then.
/// </summary>
public bool buttonActive = true;
/// <summary>
/// Played through PlayOneShot, so it can overlap a clip that is still sounding.
/// </summary>
public AudioClip buy;
public AudioClip cant;
public GameObject question;

 void  OnGUI ()
{
GUI.depth = depth;
GUI.skin = guiSkin;
// Same reference-to-screen scale as the other GUI scripts: a 1920-wide screen gives exactly 1.
float h = Screen.width / native_width;
float v = Screen.height / native_height;
GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(h, v, 1));
// The inner orientation test owns the else, so both the landscape and the portrait button sit
// under the buttonActive == false check.
if (buttonActive == false) if ((Screen.width == 800) || (Screen.orientation == ScreenOrientation.LandscapeLeft) || (Screen.orientation == ScreenOrientation.LandscapeLeft) || (Screen.orientation == ScreenOrientation.LandscapeRight)) { if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),"",style_1))
{
Button();
}
}
 else if (GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),"",style_1)) {
Button();
}
}
void  Update ()
{
// Only flag values 1 and 0 change buttonActive. Any other flag value, or a Player outside 1–10,
// leaves it as it was. That includes a value left over from the previously selected character.
if (Controller.Player == 1) {
if (Controller.Player01 == 1) buttonActive = true;
if (Controller.Player01 == 0) buttonActive = false;
}
if (Controller.Player == 2) {
if (Controller.Player02 == 1) buttonActive = true;
if (Controller.Player02 == 0) buttonActive = false;
}
if (Controller.Player == 3) {
if (Controller.Player03 == 1) buttonActive = true;
if (Controller.Player03 == 0) buttonActive = false;
}
if (Controller.Player == 4) {
if (Controller.Player04 == 1) buttonActive = true;
if (Controller.Player04 == 0) buttonActive = false;
}
if (Controller.Player == 5) {
if (Controller.Player05 == 1) buttonActive = true;
if (Controller.Player05 == 0) buttonActive = false;
}
if (Controller.Player == 6) {
if (Controller.Player06 == 1) buttonActive = true;
if (Controller.Player06 == 0) buttonActive = false;
}
if (Controller.Player == 7) {
if (Controller.Player07 == 1) buttonActive = true;
if (Controller.Player07 == 0) buttonActive = false;
}
if (Controller.Player == 8) {
if (Controller.Player08 == 1) buttonActive = true;
if (Controller.Player08 == 0) buttonActive = false;
}
if (Controller.Player == 9) {
if (Controller.Player09 == 1) buttonActive = true;
if (Controller.Player09 == 0) buttonActive = false;
}
if (Controller.Player == 10) {
if (Controller.Player10 == 1) buttonActive = true;
if (Controller.Player10 == 0) buttonActive = false;
}
}
/// <summary>
/// Only Players 2 through 10 can be bought; for Player 1 or any other value nothing is charged and
/// no sound plays.
/// </summary>
void  Button ()
{
// The check is strict. With totalAmount 100 and price 100, the purchase fails and plays cant; with
// 150 it succeeds, leaving 50. The else pairs with this funds check, so cant plays only for the
// selected character.
if (Controller.Player == 2) if (Controller.totalAmount > Controller.Player02Price) {
Controller.totalAmount -= Controller.Player02Price;
Controller.Player02 = 1;
audio.PlayOneShot(buy);
}
 else {
audio.PlayOneShot(cant);
}
if (Controller.Player == 3) if (Controller.totalAmount > Controller.Player03Price) {
Controller.totalAmount -= Controller.Player03Price;
Controller.Player03 = 1;
audio.PlayOneShot(buy);
}
 else {
audio.PlayOneShot(cant);
}
if (Controller.Player == 4) if (Controller.totalAmount > Controller.Player04Price) {
Controller.totalAmount -= Controller.Player04Price;
Controller.Player04 = 1;
audio.PlayOneShot(buy);
}
 else {
audio.PlayOneShot(cant);
}
if (Controller.Player == 5) if (Controller.totalAmount > Controller.Player05Price) {
Controller.totalAmount -= Controller.Player05Price;
Controller.Player05 = 1;
audio.PlayOneShot(buy);
}
 else {
audio.PlayOneShot(cant);
}
if (Controller.Player == 6) if (Controller.totalAmount > Controller.Player06Price) {
Controller.totalAmount -= Controller.Player06Price;
Controller.Player06 = 1;
audio.PlayOneShot(buy);
}
 else {
audio.PlayOneShot(cant);
}
if (Controller.Player == 7) if (Controller.totalAmount > Controller.Player07Price) {
Controller.totalAmount -= Controller.Player07Price;
Controller.Player07 = 1;
audio.PlayOneShot(buy);
}
 else {
audio.PlayOneShot(cant);
}
if (Controller.Player == 8) if (Controller.totalAmount > Controller.Player08Price) {
Controller.totalAmount -= Controller.Player08Price;
Controller.Player08 = 1;
audio.PlayOneShot(buy);
}
 else {
audio.PlayOneShot(cant);
}
if (Controller.Player == 9) if (Controller.totalAmount > Controller.Player09Price) {
Controller.totalAmount -= Controller.Player09Price;
Controller.Player09 = 1;
audio.PlayOneShot(buy);
}
 else {
audio.PlayOneShot(cant);
}
if (Controller.Player == 10) if (Controller.totalAmount > Controller.Player10Price) {
Controller.totalAmount -= Controller.Player10Price;
Controller.Player10 = 1;
audio.PlayOneShot(buy);
}
 else {
audio.PlayOneShot(cant);
}
}
}
