#!/usr/bin/env python3
"""Cube-Stand-in: schlichter Ersatz für den Controller des 3x3x3 LED-Cubes (ein Gerät, hier nicht nachgebaut).

Öffnet ein Pseudo-Terminal, legt für dessen Gegenstelle einen Link unter dem Portnamen an
(ein /dev/ttyUSB…-Name, den Monos SerialPort.GetPortNames auflistet) und beantwortet das Protokoll
des Programms so, wie Hauptfenster es erwartet. Jede Zeile endet auf "\\r\\n", Zahlen sind Dezimaltext.
Das EEPROM (128 Plätze zu 512 Bytes, beim Start gelöscht = 255) liegt nur im Speicher.
Jede empfangene (<-) und gesendete (->) Zeile wird ausgegeben.

Aufruf: cube_standin.py [/dev/ttyUSB0]
"""
import os
import signal
import sys
import tty

PLAETZE, PLATZGROESSE, KOPF = 128, 512, 20  # Kopf: Länge in Bildern, Bilder/s, 18 Bytes Name (mit 255 aufgefüllt)
MIT_WERT = ('PA', 'TX', 'LS', 'VA', 'VB', 'VC', 'VD')  # Befehle, deren Wert in der nächsten Zeile folgt


def ausgabe(text):
    print(text, flush=True)


class Cube:
    def __init__(self, master):
        self.master = master
        self.eeprom = [bytearray([255] * PLATZGROESSE) for _ in range(PLAETZE)]
        self.bild = [0, 0, 0, 0]  # angezeigtes Bild der Vorschau, Bytes A-D
        self.befehl = None        # Befehl, der auf seinen Wert wartet
        self.platz = 0            # Platz des Schreibvorgangs (PA), nullbasiert
        self.adresse = None       # nächste Schreibadresse nach NS, None wenn nicht geschrieben wird

    def senden(self, zeile):
        ausgabe('-> ' + zeile)
        os.write(self.master, (zeile + '\r\n').encode('ascii'))

    def empfangen(self, zeile):
        ausgabe('<- ' + zeile)
        if self.adresse is not None:
            if zeile == 'NF':
                ausgabe('   Platz %d: %d Bytes geschrieben' % (self.platz + 1, self.adresse))
                self.adresse = None
            elif zeile.isdigit():
                self.eeprom[self.platz][self.adresse] = int(zeile)
                self.adresse += 1
                self.senden('KK')
        elif self.befehl and zeile.isdigit():
            befehl, self.befehl = self.befehl, None
            self.wert(befehl, int(zeile))
        elif zeile in MIT_WERT:
            self.befehl = zeile
        elif zeile == 'AP':
            self.senden('AR')
        elif zeile == 'EU':
            self.senden('EU')
            for platz in self.eeprom:
                for byte in platz[:KOPF]:
                    self.senden('EB%d' % byte)
                    if byte == 255:
                        break
            self.senden('EK')
        elif zeile == 'NS':
            self.adresse = 0
        elif zeile == 'MB':
            ausgabe('   Vorschau an')
        elif zeile == 'MA':
            ausgabe('   Vorschau aus')
        elif zeile == 'DP':
            self.senden('DP')

    def wert(self, befehl, wert):
        if befehl == 'PA':
            self.platz = wert - 1
        elif befehl == 'TX':  # nullbasierter Platz
            platz = self.eeprom[wert]
            for byte in platz[:KOPF + 4 * platz[0]]:
                self.senden('TS%d' % byte)
            self.senden('TK')
        elif befehl == 'LS':
            platz = self.eeprom[wert - 1]
            name = bytes(platz[2:KOPF]).split(b'\xff')[0].decode('ascii', 'replace')
            ausgabe('   spielt Platz %d: "%s", %d Bilder, %d Bilder/s' % (wert, name, platz[0], platz[1]))
            for nr in range(min(platz[0], 123)):
                ausgabe('   Bild %d: %s' % (nr + 1, list(platz[KOPF + 4 * nr:KOPF + 4 * nr + 4])))
        else:  # VA-VD: ein Byte des angezeigten Bildes
            self.bild['ABCD'.index(befehl[1])] = wert
            ausgabe('   Bild: %s' % self.bild)


def main():
    port = sys.argv[1] if len(sys.argv) > 1 else '/dev/ttyUSB0'
    if os.path.exists(port) and not os.path.islink(port):
        sys.exit('%s ist ein echtes Gerät, bitte einen freien Namen angeben' % port)
    master, slave = os.openpty()  # slave bleibt offen, damit master auch ohne Programm lesbar bleibt
    tty.setraw(slave)
    if os.path.islink(port):
        os.remove(port)
    os.symlink(os.ttyname(slave), port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    cube = Cube(master)
    try:
        ausgabe('Cube-Stand-in bereit an %s (%s)' % (port, os.ttyname(slave)))
        puffer = b''
        while True:
            puffer += os.read(master, 4096)
            while b'\n' in puffer:
                zeile, puffer = puffer.split(b'\n', 1)
                cube.empfangen(zeile.rstrip(b'\r').decode('ascii', 'replace'))
    finally:
        os.remove(port)


if __name__ == '__main__':
    main()
