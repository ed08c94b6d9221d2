bin/WindowsFormsApplication1.exe: src/*.cs
	mkdir -p bin
	mcs -t:winexe -r:System.Windows.Forms -r:System.Drawing -out:$@ src/*.cs

test: bin/WindowsFormsApplication1.exe
	mcs -r:$< -r:System.Windows.Forms -out:bin/WBClickTest.exe tests/WBClickTest.cs
	xvfb-run -a mono bin/WBClickTest.exe

run: bin/WindowsFormsApplication1.exe
	mono $<

.PHONY: test run
