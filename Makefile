WindowsFormsApplication1.exe: src/*.cs
	mcs -t:winexe -pkg:dotnet -out:$@ src/*.cs

test: WindowsFormsApplication1.exe
	mcs -pkg:dotnet -r:$< -out:WBClickTest.exe tests/WBClickTest.cs
	xvfb-run -a mono WBClickTest.exe

run: WindowsFormsApplication1.exe
	mono $<
