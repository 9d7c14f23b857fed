/*
 * Writes a fixed startup message to the console each time Init is called.
 */
using System;

public class BrooBindings {
public BrooBindings() {
}
public static void Init() {
    Console.WriteLine("Initializing Broo Bindings");
}}
